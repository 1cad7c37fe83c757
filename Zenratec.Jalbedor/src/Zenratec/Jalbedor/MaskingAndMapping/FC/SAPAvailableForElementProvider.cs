/*
 * Publishes the association between FC target port endpoints and the SCSIProtocolControllers built
 * on them. Each FC initiator map entry gives an endpoint for its target WWPN and a controller for
 * the target and initiator pair. So one endpoint appears in as many associations as there are
 * initiator entries on its port. Starting from an endpoint, Associators scans the map for entries
 * on that port. Starting from a controller, it rebuilds the endpoint from the target WWPN in the
 * controller's DeviceID.
 */
using Zenratec.Lorvito;
using Zenratec.Lorvito.Plugin.fc.Proto;
using Zenratec.Jalbedor.FCTargetPorts;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.MaskingAndMapping.FC
{
    public class SAPAvailableForElementProvider : CimProvider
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
                    // The endpoint is built from the target WWPN only; the initiator plays no part
                    // in it.
                    SCSIProtocolEndpoint availableSap =
                        new SCSIProtocolEndpoint(nas, targetWwpn);
                    SCSIProtocolController managedElement =
                        new SCSIProtocolController(nas, targetWwpn, initiatorWwpn);
                    instances.Add(new SAPAvailableForElement(availableSap, managedElement).GetInstance());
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

            if (SCSIProtocolEndpoint.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(SCSIProtocolController)))
                {
                    return instances;
                }

                // The endpoint's Name is taken as the target WWPN to match against the map.
                SCSIProtocolEndpoint.ParseName(ref instancePath, out string targetWwpn);
                SCSIProtocolEndpoint.ParseSystemName(ref instancePath, out string systemName);
                NasInfo nas = NasUtil.GetNasInfo(systemName);
                LorvitoClient lorvito = LorvitoClients.Get(nas);

                foreach (var entry in lorvito.GetFcInitiatorMap())
                {
                    string initiatorWwpn = entry.Key;
                    string tWwpn = entry.Value.Wwpn;
                    // Colons are dropped from the map's WWPN before comparing, so a map value of
                    // 21:00:AB matches a Name of 2100AB.
                    if (tWwpn.Replace(":", "").Equals(targetWwpn))
                    {
                        // The controller is built from the map's WWPN as it stands, because its
                        // constructor strips the colons itself.
                        SCSIProtocolController antecedent =
                            new SCSIProtocolController(nas, tWwpn, initiatorWwpn);
                        instances.Add(antecedent.GetInstance());
                    }
                }
            }

            if (SCSIProtocolController.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(SCSIProtocolEndpoint)))
                {
                    return instances;
                }

                // The target WWPN from the DeviceID is already colon-free, and the initiator part
                // is not needed for the endpoint.
                SCSIProtocolController.ParseDeviceID(instancePath, out string targetWwpn, out string initiatorWwpn);
                SCSIProtocolController.ParseSystemName(instancePath, out string systemName);
                NasInfo nas = NasUtil.GetNasInfo(systemName);

                instances.Add(new SCSIProtocolEndpoint(nas, targetWwpn).GetInstance());
            }

            return instances;
        }
    }
}
