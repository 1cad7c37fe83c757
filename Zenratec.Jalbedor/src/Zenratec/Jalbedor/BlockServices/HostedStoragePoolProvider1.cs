/*
 * Serves the hosting association between each NAS's storage system and its concrete pools. It
 * pairs one system reference with a key-only pool reference for every pool the Lorvito client
 * lists. The system object is built once per NAS and shared by all of that NAS's pools.
 * Associators resolves only the pool-to-system direction, where the serial number from the pool
 * key is enough. The system-to-pool direction logs a warning and returns an empty list.
 */
using log4net;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Cim;
using Zenratec.Jalbedor.Array;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.BlockServices
{
    public class HostedStoragePoolProvider1 : CimProvider
    {
        // EnumInstances
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var instances = new List<CimInstance>();

            foreach (var nas in NasUtil.GetNasInfoList())
            {
                var system = new StorageSystem(nas);

                foreach (PoolInfo pool in LorvitoClients.Get(nas).GetPoolList())
                {
                    var storagePool = new ConcreteStoragePool(nas, pool.Id);

                    instances.Add(new HostedStoragePool1(system, storagePool).GetInstance());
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
                // Returns before the warning when the caller's result class cannot hold a pool.
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(ConcreteStoragePool)))
                {
                    return instances;
                }

                LOG.Warn("'StorageSystem' to 'ConcreteStoragePool' is not implemented.");
            }

            if (ConcreteStoragePool.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageSystem)))
                {
                    return instances;
                }

                ConcreteStoragePool.ParseInstanceID(in instancePath, out string serialNumber, out string poolId);

                // The system depends on the NAS alone, so no pool lookup is made.
                var nas = NasUtil.GetNasInfo(serialNumber);
                var system = new StorageSystem(nas);

                instances.Add(system.GetInstance());
            }

            return instances;
        }

        // static field
        private static readonly ILog LOG = LogManager.GetLogger(typeof(HostedStoragePoolProvider1));
    }
}
