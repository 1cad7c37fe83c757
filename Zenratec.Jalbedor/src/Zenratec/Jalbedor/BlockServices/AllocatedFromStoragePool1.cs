/*
 * Publishes the association between each NAS's data primordial pool and the concrete pools built
 * from it, under the class name ZENRATEC_AllocatedFromStoragePool. AllocatedFromStoragePool1 only
 * sets the antecedent and dependent references, and the provider creates its instances.
 * Enumeration walks every NAS from NasUtil, asks that NAS's Lorvito client for its pool list and
 * emits one association per pool. All associations for one NAS share a single primordial pool
 * object. Association traversal starts from a concrete pool's object path, finds the NAS by serial
 * number and returns that NAS's data primordial pool.
 */
using log4net;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.BlockServices
{
    public class AllocatedFromStoragePool1 : Cim.AllocatedFromStoragePool
    {
        public AllocatedFromStoragePool1(PrimordialStoragePool antecedent, ConcreteStoragePool dependent) : base()
        {
            ClassName = "ZENRATEC_AllocatedFromStoragePool";
            Antecedent = antecedent;
            Dependent = dependent;
        }
    }

    public class AllocatedFromStoragePoolProvider1 : CimProvider
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(AllocatedFromStoragePoolProvider1));

        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            IList<CimInstance> list = new List<CimInstance>();

            // Each NAS costs one Lorvito call for its pool list. A NAS with no pools adds nothing,
            // so the result is empty when no NAS is listed.
            foreach (NasInfo nas in NasUtil.GetNasInfoList())
            {
                PrimordialStoragePool primordialStoragePool = new PrimordialStoragePool(
                    PrimordialStoragePool.Type.Data, nas);
                IList<PoolInfo> poolList = LorvitoClients.Get(nas).GetPoolList();
                foreach (PoolInfo poolInfo in poolList)
                {
                    // The concrete pool is identified by NAS and pool id alone, so no per-pool
                    // details are fetched here.
                    ConcreteStoragePool concreteStoragePool = new ConcreteStoragePool(nas, poolInfo.Id);
                    list.Add(new AllocatedFromStoragePool1(
                        primordialStoragePool, concreteStoragePool).GetInstance());
                }
            }

            return list;
        }

        public override IList<CimInstance> Associators(
            CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            IList<CimInstance> list = new List<CimInstance>();

            if (PrimordialStoragePool.Is(instancePath))
            {
                if (CimSchemaUtil.IsAssignable(resultClass, typeof(ConcreteStoragePool)))
                {
                    LOG.Warn("'PrimordialStoragePool' to 'ConcreteStoragePool' is not implemented.");
                }
            }

            if (ConcreteStoragePool.Is(instancePath))
            {
                if (CimSchemaUtil.IsAssignable(resultClass, typeof(PrimordialStoragePool)))
                {
                    string serialNumber;
                    string poolId;
                    // Only the serial number is used from here on, because each NAS has a single
                    // data primordial pool whatever the pool id.
                    ConcreteStoragePool.ParseInstanceID(instancePath, out serialNumber, out poolId);

                    NasInfo nas = NasUtil.GetNasInfo(serialNumber);

                    // Unlike in enumeration, the returned pool carries capacity figures built from
                    // the enclosure info, which costs one more Lorvito call.
                    DiskCapacityInfo diskCapacityInfo = new DiskCapacityInfo(LorvitoClients.Get(nas).GetEnclosureInfo());

                    list.Add(new PrimordialStoragePool(
                        PrimordialStoragePool.Type.Data, nas, diskCapacityInfo).GetInstance());
                }
            }

            return list;
        }
    }
}
