/*
 * Serves the hosting association between each NAS's storage system and its primordial pools, one
 * pair per entry in PrimordialStoragePool.AllTypes, without any Lorvito client call. Associators
 * resolves only the pool-to-system direction, deriving the NAS from the serial number in the
 * primordial pool key. The system-to-pool direction logs a warning and returns an empty list.
 */
using log4net;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;

using System.Collections.Generic;

namespace Zenratec.Jalbedor.BlockServices
{
    public class HostedStoragePoolProvider2 : CimProvider
    {
        // EnumInstances
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var instances = new List<CimInstance>();

            foreach (var nas in NasUtil.GetNasInfoList())
            {
                // Built once per NAS and shared by the pairs for every type.
                var system = new StorageSystem(nas);

                foreach (var type in PrimordialStoragePool.AllTypes)
                {
                    var storagePool = new PrimordialStoragePool(type, nas);

                    instances.Add(new HostedStoragePool2(system, storagePool).GetInstance());
                }
            }

            return instances;
        }

        // Associators
        public override IList<CimInstance> Associators(CimObjectPath instancePath,
            string associationClass, string resultClass, string role, string resultRole)
        {
            var instances = new List<CimInstance>();

            if (StorageSystem.Is(instancePath))
            {
                // An incompatible result class returns before the warning is logged.
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(PrimordialStoragePool)))
                {
                    return instances;
                }

                LOG.Warn("'StorageSystem' to 'PrimordialStoragePool' is not implemented.");
            }

            if (PrimordialStoragePool.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageSystem)))
                {
                    return instances;
                }

                // Only the serial number from the key selects the NAS, and through it the hosting
                // system.
                PrimordialStoragePool.ParseInstanceID(in instancePath, out string serialNumber, out PrimordialStoragePool.Type type);

                var nas = NasUtil.GetNasInfo(serialNumber);
                var system = new StorageSystem(nas);

                instances.Add(system.GetInstance());
            }

            return instances;
        }

        // static field
        private static readonly ILog LOG = LogManager.GetLogger(typeof(HostedStoragePoolProvider2));
    }
}
