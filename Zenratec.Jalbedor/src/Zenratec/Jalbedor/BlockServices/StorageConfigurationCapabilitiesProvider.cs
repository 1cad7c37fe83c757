/*
 * Serves one configuration capabilities instance per NAS unit, and rebuilds a single one from the
 * serial number in its InstanceID.
 */
using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.BlockServices
{
    public class StorageConfigurationCapabilitiesProvider : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var list = new List<CimInstance>();
            foreach (var nas in NasUtil.GetNasInfoList())
            {
                list.Add(new StorageConfigurationCapabilities(nas).GetInstance());
            }

            return list;
        }

        public override CimInstance GetInstance(CimObjectPath instancePath)
        { 
            StorageConfigurationCapabilities.ParseInstanceID(in instancePath, out string nasSerial);            
            return new StorageConfigurationCapabilities(NasUtil.GetNasInfo(nasSerial)).GetInstance();
        }
    }
}
