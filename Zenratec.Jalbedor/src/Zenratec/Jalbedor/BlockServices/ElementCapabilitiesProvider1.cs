/*
 * Serves the association between each concrete pool and its capabilities. Enumeration pairs
 * key-only objects built from pool IDs, because an association instance needs only its two
 * references. Associators accepts either end and tells the ends apart by class name and key
 * prefix. It returns nothing if the caller's result class cannot hold the other end; otherwise it
 * refetches the pool and builds the full opposite instance. A path matching neither end yields an
 * empty list.
 */
using log4net;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Cim;

using System.Collections.Generic;

namespace Zenratec.Jalbedor.BlockServices
{
    public class ElementCapabilitiesProvider1 : CimProvider
    {
        // EnumInstances
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var instances = new List<CimInstance>();

            foreach (var nas in NasUtil.GetNasInfoList())
            {
                foreach (PoolInfo pool in LorvitoClients.Get(nas).GetPoolList())
                {
                    // Key-only constructors are used, so no redundancy or size data is fetched for
                    // the association itself.
                    var capabilities = new ConcreteStorageCapabilities(nas, pool.Id);
                    var storagePool = new ConcreteStoragePool(nas, pool.Id);

                    instances.Add(new ElementCapabilities1(capabilities, storagePool).GetInstance());
                }
            }

            return instances;
        }

        // Associators
        public override IList<CimInstance> Associators(CimObjectPath instancePath,
            string associationClass, string resultClass, string role, string resultRole)
        {
            var instances = new List<CimInstance>();

            if (ConcreteStorageCapabilities.Is(instancePath))
            {
                // This early return also skips the pool branch below, which does no harm because
                // one path cannot carry both class names.
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(ConcreteStoragePool)))
                {
                    return instances;
                }

                ConcreteStorageCapabilities.ParseInstanceID(in instancePath,
                    out string serialNumber, out string poolId);

                var nas = NasUtil.GetNasInfo(serialNumber);

                var pool = LorvitoClients.Get(nas).GetPoolInfo(poolId);

                // The full PoolInfo constructor fills the returned pool's properties.
                var storagePool = new ConcreteStoragePool(nas, pool);

                instances.Add(storagePool.GetInstance());
            }

            if (ConcreteStoragePool.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(ConcreteStorageCapabilities)))
                {
                    return instances;
                }

                ConcreteStoragePool.ParseInstanceID(in instancePath,
                    out string serialNumber, out string poolId);

                var nas = NasUtil.GetNasInfo(serialNumber);

                var pool = LorvitoClients.Get(nas).GetPoolInfo(poolId);

                // Capabilities need redundancy, which comes from the refetched pool rather than
                // from the key.
                var redundancy = new Redundancy(pool);

                var capabilities = new ConcreteStorageCapabilities(nas, pool.Id, redundancy);
                
                instances.Add(capabilities.GetInstance());
            }

            return instances;
        }

        // static field
        private static readonly ILog LOG = LogManager.GetLogger(typeof(ElementCapabilitiesProvider1));
    }
}
