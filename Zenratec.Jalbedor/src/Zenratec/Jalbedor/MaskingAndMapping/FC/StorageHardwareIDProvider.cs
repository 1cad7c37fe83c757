/*
 * Serves FC StorageHardwareID instances. Enumeration yields one per initiator WWPN key of every
 * NAS's FC initiator map. GetInstance rebuilds one from the path's InstanceID without checking the
 * map.
 */
using Zenratec.Lorvito;
using Zenratec.Lorvito.Plugin.fc.Proto;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.MaskingAndMapping.FC
{
    public class StorageHardwareIDProvider : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            foreach (NasInfo nas in NasUtil.GetNasInfoList())
            {
                foreach (string initiatorWwpn in LorvitoClients.Get(nas).GetFcInitiatorMap().Keys)
                {
                    StorageHardwareID instance = new StorageHardwareID(nas, initiatorWwpn);
                    instances.Add(instance.GetInstance());
                }
            }

            return instances;
        }

        public override CimInstance GetInstance(CimObjectPath instancePath)
        {
            // The first value parsed from the InstanceID is the NAS serial, and it is what is
            // passed to GetNasInfo.
            StorageHardwareID.ParseInstanceID(instancePath, 
                out string systemName, out string initiatorWwpn);

            return new StorageHardwareID(NasUtil.GetNasInfo(systemName), 
                initiatorWwpn).GetInstance();
        }
    }
}
