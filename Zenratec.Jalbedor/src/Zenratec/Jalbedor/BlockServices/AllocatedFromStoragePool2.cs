/*
 * Publishes the association between a concrete storage pool and each LUN-backed storage volume
 * allocated from it. It shares the ZENRATEC_AllocatedFromStoragePool class name with the
 * primordial-to-concrete variant, and the two are told apart by their endpoint types. Enumeration
 * pairs every LUN of every NAS with the pool named by its LocatedPoolId, so a pool with no LUNs
 * appears in no instance. Traversal works in both directions: from a pool path it filters the
 * NAS's LUN list by pool id, and from a volume path it looks up the LUN and then its pool. Both
 * directions find the NAS by the serial number parsed from the path.
 */
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.BlockServices
{
    public class AllocatedFromStoragePool2 : Cim.AllocatedFromStoragePool
    {
        public AllocatedFromStoragePool2(ConcreteStoragePool antecedent, StorageVolume dependent)
        {
            ClassName = "ZENRATEC_AllocatedFromStoragePool";
            Antecedent = antecedent;
            Dependent = dependent;
        }
    }

    public class AllocatedFromStoragePoolProvider2 : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            IList<CimInstance> list = new List<CimInstance>();

            foreach (NasInfo nas in NasUtil.GetNasInfoList())
            {
                IList<LunInfo> lunList = LorvitoClients.Get(nas).GetLunList();
                foreach (LunInfo lunInfo in lunList)
                {
                    // Both references are built from ids only, so enumeration costs one LUN-list
                    // call per NAS.
                    ConcreteStoragePool concreteStoragePool = new ConcreteStoragePool(
                        nas, lunInfo.LocatedPoolId);
                    StorageVolume storageVolume = new StorageVolume(nas, lunInfo.Index);
                    list.Add(new AllocatedFromStoragePool2(
                        concreteStoragePool, storageVolume).GetInstance());
                }
            }

            return list;
        }

        public override IList<CimInstance> Associators(
            CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            IList<CimInstance> list = new List<CimInstance>();

            if (ConcreteStoragePool.Is(instancePath))
            {
                if (CimSchemaUtil.IsAssignable(resultClass, typeof(StorageVolume)))
                {
                    string serialNumber;
                    string poolId;
                    ConcreteStoragePool.ParseInstanceID(instancePath, out serialNumber, out poolId);

                    NasInfo nas = NasUtil.GetNasInfo(serialNumber);

                    IList<LunInfo> lunList = LorvitoClients.Get(nas).GetLunList();
                    foreach (LunInfo lunInfo in lunList)
                    {
                        // string.Equals compares ordinally and is case-sensitive, so the pool id
                        // parsed from the path must match LocatedPoolId exactly: "p1" does not
                        // match "P1".
                        if (lunInfo.LocatedPoolId.Equals(poolId))
                        {
                            // Volumes here are built from the full LunInfo, unlike the index-only
                            // references used in enumeration.
                            list.Add(new StorageVolume(nas, lunInfo).GetInstance());
                        }
                    }
                }
            }

            // This check is independent of the pool check above, so a path that matches neither
            // yields an empty list.
            if (StorageVolume.Is(instancePath))
            {
                if (CimSchemaUtil.IsAssignable(resultClass, typeof(ConcreteStoragePool)))
                {
                    string serialNumber;
                    uint lunIndex;
                    StorageVolume.ParseDeviceID(instancePath, out serialNumber, out lunIndex);

                    NasInfo nas = NasUtil.GetNasInfo(serialNumber);
                    LorvitoClient client = LorvitoClients.Get(nas);
                    // The two calls must run in this order, because the LUN supplies the
                    // LocatedPoolId used to fetch its pool.
                    LunInfo lunInfo = client.GetLunInfo(lunIndex);
                    PoolInfo poolInfo = client.GetPoolInfo(lunInfo.LocatedPoolId);

                    list.Add(new ConcreteStoragePool(nas, poolInfo).GetInstance());
                }
            }

            return list;
        }
    }
}
