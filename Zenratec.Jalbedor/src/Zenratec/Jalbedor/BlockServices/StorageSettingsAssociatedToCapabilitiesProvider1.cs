/*
 * Serves the association between each concrete pool's capabilities and the setting that matches
 * the pool's RAID configuration, reading pools from LORVITO. Enumeration pairs every pool on every
 * NAS unit with its setting. Associators walks from a capabilities path to its one setting, or
 * from a setting path to every pool with the same RAID tag. References returns the association
 * only when starting from capabilities.
 */
using System;
using System.Collections.Generic;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.BlockServices
{
    public class StorageSettingsAssociatedToCapabilitiesProvider1 : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            IList<CimInstance> retval = new List<CimInstance>();
            foreach (var nas in NasUtil.GetNasInfoList())
            {
                var client = LorvitoClients.Get(nas);
                var pools = client.GetPoolList();
                foreach (var pool in pools)
                {
                    var capability = new ConcreteStorageCapabilities(nas, pool.Id);
                    // The setting is derived from the pool's redundancy rather than from the pool
                    // ID.
                    var setting = new ConcreteStorageSetting(nas, new Redundancy(pool));
                    retval.Add(new StorageSettingsAssociatedToCapabilities1(capability, setting).GetInstance());
                }
            }

            return retval;
        }

        public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            var retval = new List<CimInstance>();

            /* 
             * "ZENRATEC_StorageCapabilities"
             */
            if (ConcreteStorageCapabilities.Is(instancePath))
            {
                // Only resultClass filters the result; a class that cannot hold a setting gets an
                // empty list.
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(ConcreteStorageSetting)))
                {
                    return retval;
                }

                ConcreteStorageCapabilities.ParseInstanceID(in instancePath, out string nasSerial, out string poolId);
                var nas = NasUtil.GetNasInfo(nasSerial);
                var client = LorvitoClients.Get(nas);
                // One GetPoolInfo call per request; the setting comes from that pool's redundancy.
                var pool = client.GetPoolInfo(poolId);
                var setting = new ConcreteStorageSetting(nas, new Redundancy(pool));
                retval.Add(setting.GetInstance());
            }

            /* 
             * "ZENRATEC_StorageSetting"
             */
            if (ConcreteStorageSetting.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(ConcreteStorageCapabilities)))
                {
                    return retval;
                }

                ConcreteStorageSetting.ParseInstanceID(in instancePath, out string nasSerial, out string raidCfgTag);
                var nas = NasUtil.GetNasInfo(nasSerial);
                
                // we need to search the whole pool list to locate the pools that have the expected RAID configuration
                var client = LorvitoClients.Get(nas);
                var pools = client.GetPoolList();
                foreach (var pool in pools)
                {
                    var redundancy = new Redundancy(pool);
                    // Every pool whose tag matches is returned, so one setting can yield several
                    // capabilities, or none if no pool on the unit has that tag.
                    if (redundancy.Tag.Equals(raidCfgTag))
                    {
                        var capability = new ConcreteStorageCapabilities(nas, pool.Id, redundancy);
                        retval.Add(capability.GetInstance());
                    }
                }
            }

            // When the path is neither capabilities nor setting, the list is empty.
            return retval;
        }

        public override IList<CimInstance> References(CimObjectPath instancePath, string resultClass, string role)
        {
            var retval = new List<CimInstance>();

            /* 
             * "ZENRATEC_StorageCapabilities"
             */
            if (ConcreteStorageCapabilities.Is(instancePath))
            {
                ConcreteStorageCapabilities.ParseInstanceID(in instancePath, out string nasSerial, out string poolId);
                var nas = NasUtil.GetNasInfo(nasSerial);
                var client = LorvitoClients.Get(nas);
                var pool = client.GetPoolInfo(poolId);
                // Rebuilt from pool.Id as in EnumInstances, so the association matches the
                // enumerated one.
                var capability = new ConcreteStorageCapabilities(nas, pool.Id);
                var setting = new ConcreteStorageSetting(nas, new Redundancy(pool));
                retval.Add(new StorageSettingsAssociatedToCapabilities1(capability, setting).GetInstance());
            }

            /* 
             * "ZENRATEC_StorageSetting"
             */
            if (ConcreteStorageSetting.Is(instancePath))
            {
                // Starting from a setting, the result stays empty apart from this warning.
                LOG.Warn("References to 'ConcreteStorageSetting' is not implemented.");
            }

            return retval;
        }

        /// <summary>
        /// Class-wide logger, used by the unimplemented setting branch of References.
        /// </summary>
        private static readonly log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(StorageSettingsAssociatedToCapabilitiesProvider1));
    }
}
