/*
 * Serves the capabilities class to the CIM layer. Enumeration walks every NAS and every pool its
 * Lorvito client reports. GetInstance and InvokeMethod decode the requested InstanceID, look up
 * the NAS by serial number and refetch that one pool, so each instance is rebuilt from live pool
 * data on every call. CreateSetting is the only method served, and it returns a reference to the
 * storage setting that matches the pool's redundancy.
 */
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Cim;

using System.Collections.Generic;

namespace Zenratec.Jalbedor.BlockServices
{
    public class ConcreteStorageCapabilitiesProvider : CimProvider
    {
        // EnumInstances
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var instances = new List<CimInstance>();

            foreach (var nas in NasUtil.GetNasInfoList())
            {
                foreach (PoolInfo pool in LorvitoClients.Get(nas).GetPoolList())
                {
                    var redundancy = new Redundancy(pool);

                    instances.Add(new ConcreteStorageCapabilities(nas, pool.Id, redundancy).GetInstance());
                }
            }

            return instances;            
        }

        // GetInstance
        public override CimInstance GetInstance(CimObjectPath instancePath)
        {
            // A malformed key throws ProviderException here, before any NAS lookup.
            ConcreteStorageCapabilities.ParseInstanceID(in instancePath, out string serialNumber, out string poolId);

            var nas = NasUtil.GetNasInfo(serialNumber);

            var pool = LorvitoClients.Get(nas).GetPoolInfo(poolId);

            var redundancy = new Redundancy(pool);

            // The rebuilt key uses pool.Id from the fetched record, not the parsed poolId string.
            return new ConcreteStorageCapabilities(nas, pool.Id, redundancy).GetInstance();
        }

        // InvokeMethod
        public override int InvokeMethod(CimObjectPath objectPath, string method,
            IDictionary<string, CimData> input, IDictionary<string, CimData> output)
        {
            // CreateSetting
            if (!method.Equals("CreateSetting"))
            {
                return 1; // Not Supported
            }

            ConcreteStorageCapabilities.ParseInstanceID(in objectPath, out string serialNumber, out string poolId);

            var nas = NasUtil.GetNasInfo(serialNumber);

            var pool = LorvitoClients.Get(nas).GetPoolInfo(poolId);
            var redundancy = new Redundancy(pool);
            
            // The setting key holds only the serial number and the redundancy tag, so two pools
            // with equal redundancy on one NAS return the same setting path.
            output["NewSetting"] = new ConcreteStorageSetting(nas, redundancy).GetObjectPath();

            return 0; // Completed
        }
    }
}
