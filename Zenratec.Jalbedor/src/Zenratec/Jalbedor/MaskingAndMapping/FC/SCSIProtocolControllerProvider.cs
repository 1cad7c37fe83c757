/*
 * Serves FC SCSIProtocolController instances. EnumInstances creates one per entry of every NAS's
 * FC initiator map, from the initiator WWPN key and its target port WWPN. GetInstance rebuilds a
 * controller from a path's DeviceID and SystemName keys without checking the initiator map.
 */
using Zenratec.Lorvito;
using Zenratec.Lorvito.Plugin.fc.Proto;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.MaskingAndMapping.FC
{
    public class SCSIProtocolControllerProvider : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            foreach (NasInfo nas in NasUtil.GetNasInfoList())
            {
                foreach (var entry in LorvitoClients.Get(nas).GetFcInitiatorMap())
                {
                    string initiatorWwpn = entry.Key;
                    string targetWwpn = entry.Value.Wwpn;
                    SCSIProtocolController instance =
                        new SCSIProtocolController(nas, targetWwpn, initiatorWwpn);
                    instances.Add(instance.GetInstance());
                }
            }

            return instances;
        }

        public override CimInstance GetInstance(CimObjectPath instancePath)
        {
            SCSIProtocolController.ParseDeviceID(instancePath, 
                out string targetWwpn, out string initiatorWwpn);
            SCSIProtocolController.ParseSystemName(instancePath, out string systemName);

            // The parsed WWPNs are already colon-free, so the rebuilt DeviceID equals the one in
            // the path.
            return new SCSIProtocolController(NasUtil.GetNasInfo(systemName),
                targetWwpn, initiatorWwpn).GetInstance();
        }
    }
}
