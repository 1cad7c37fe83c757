/*
 * Serves the association between a NAS's storage configuration capabilities and each concrete pool
 * on that NAS. Enumeration builds the capabilities once per NAS and pairs them with a key-only
 * pool reference for each pool the Lorvito client lists. Associators answers only from the pool
 * end and returns the NAS-wide capabilities. From the capabilities end, it logs a warning and
 * returns nothing.
 */
using log4net;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.BlockServices
{
    public class ElementCapabilitiesProvider4 : CimProvider
    {
        // EnumInstances
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var instances = new List<CimInstance>();

            foreach (var nas in NasUtil.GetNasInfoList())
            {
                // This is created outside the pool loop, so every pair for this NAS refers to the
                // same capabilities object.
                var capabilities = new StorageConfigurationCapabilities(nas);

                foreach (PoolInfo pool in LorvitoClients.Get(nas).GetPoolList())
                {
                    var storagePool = new ConcreteStoragePool(nas, pool.Id);

                    instances.Add(new ElementCapabilities4(capabilities, storagePool).GetInstance());
                }
            }

            return instances;
        }

        // Associators
        public override IList<CimInstance> Associators(CimObjectPath instancePath,
            string associationClass, string resultClass, string role, string resultRole)
        {
            var instances = new List<CimInstance>();

            if (StorageConfigurationCapabilities.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(ConcreteStoragePool)))
                {
                    return instances;
                }

                LOG.Warn("'StorageConfigurationCapabilities' to 'ConcreteStoragePool' is not implemented.");
            }

            if (ConcreteStoragePool.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageConfigurationCapabilities)))
                {
                    return instances;
                }

                ConcreteStoragePool.ParseInstanceID(in instancePath,
                    out string serialNumber, out string poolId);

                // The capabilities depend on the NAS alone, so the pool is not refetched.
                var nas = NasUtil.GetNasInfo(serialNumber);
                var capabilities = new StorageConfigurationCapabilities(nas);

                instances.Add(capabilities.GetInstance());
            }

            return instances;
        }

        // static field
        private static readonly ILog LOG = LogManager.GetLogger(typeof(ElementCapabilitiesProvider4));
    }
}
