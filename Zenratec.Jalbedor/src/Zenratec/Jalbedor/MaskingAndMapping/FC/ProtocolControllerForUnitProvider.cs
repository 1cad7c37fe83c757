/*
 * Publishes the association between FC SCSIProtocolControllers and the StorageVolumes reachable
 * through them. A controller stands for one initiator reaching one target port. The volumes it
 * exposes are the LUN ids mapped on that target port. EnumInstances yields one association per
 * initiator map entry and mapped LUN id. Starting from a controller, Associators asks the NAS for
 * the target port's mapped LUNs. Starting from a volume, it scans the initiator map for every
 * entry whose port maps that LUN.
 */
using Zenratec.Lorvito;
using Zenratec.Lorvito.Plugin.fc.Proto;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.BlockServices;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.MaskingAndMapping.FC
{
    public class ProtocolControllerForUnitProvider : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            foreach (NasInfo nas in NasUtil.GetNasInfoList())
            {
                foreach (var entry in LorvitoClients.Get(nas).GetFcInitiatorMap())
                {
                    string initiatorWwpn = entry.Key;
                    // The FcPort value supplies both the target WWPN and the LUN ids, so all
                    // initiators on the same port share its volume list.
                    FcPort fcPort = entry.Value;
                    string targetWwpn = fcPort.Wwpn;

                    SCSIProtocolController antecedent = new SCSIProtocolController(nas, 
                        targetWwpn, initiatorWwpn);
                    // For example, an entry whose port maps LUNs 1 and 2 yields two associations
                    // sharing one controller, and a port with no mapped LUNs yields none.
                    foreach (uint lunId in fcPort.MappedLunId)
                    {
                        StorageVolume dependent = new StorageVolume(nas, lunId);
                        instances.Add(new ProtocolControllerForUnit(antecedent, dependent).GetInstance());
                    }
                }
            }

            return instances;
        }

        public override IList<CimInstance> Associators(
            CimObjectPath instancePath, 
            string associationClass, 
            string resultClass, 
            string role, 
            string resultRole)
        {
            List<CimInstance> instances = new List<CimInstance>();

            if (SCSIProtocolController.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageVolume)))
                {
                    return instances;
                }

                // Only the target WWPN is kept, because the volumes depend on the port, not on
                // which initiator the controller names.
                SCSIProtocolController.ParseDeviceID(instancePath, out string targetWwpn, out _);
                SCSIProtocolController.ParseSystemName(instancePath, out string systemName);
                NasInfo nas = NasUtil.GetNasInfo(systemName);
                LorvitoClient lorvito = LorvitoClients.Get(nas);

                foreach (uint lunId in lorvito.GetFcPortInfo(targetWwpn).MappedLunId)
                {
                    // The full LunInfo is fetched for each id here, whereas EnumInstances builds
                    // each volume from the id alone.
                    LunInfo lun = lorvito.GetLunInfo(lunId);
                    instances.Add(new StorageVolume(nas, lun).GetInstance());
                }
            }

            if (StorageVolume.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(SCSIProtocolController)))
                {
                    return instances;
                }

                StorageVolume.ParseDeviceID(ref instancePath, out string systemName, out uint index);
                NasInfo nas = NasUtil.GetNasInfo(systemName);
                LorvitoClient lorvito = LorvitoClients.Get(nas);

                // If initiators A and B both reach a port that maps LUN 5, a request from volume 5
                // returns two controllers, one for A and one for B.
                foreach (var entry in lorvito.GetFcInitiatorMap())
                {
                    string initiatorWwpn = entry.Key;
                    FcPort fcPort = entry.Value;

                    if (fcPort.MappedLunId.Contains(index))
                    {
                        SCSIProtocolController antecedent = new SCSIProtocolController(nas, 
                            fcPort.Wwpn, initiatorWwpn);
                        instances.Add(antecedent.GetInstance());
                    }
                }
            }

            return instances;
        }
    }
}
