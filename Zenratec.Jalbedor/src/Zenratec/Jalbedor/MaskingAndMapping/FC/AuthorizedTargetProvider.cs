/*
 * Publishes the association between each FC initiator's AuthorizedPrivilege and the
 * SCSIProtocolController for its initiator-to-target-port path. Every NAS's FC initiator map
 * drives both directions: each entry's key is the initiator WWPN, and its value's Wwpn is the
 * target port it reaches. EnumInstances yields one association per map entry. Associators parses
 * the given end and returns the other. It looks the initiator up in the map only when it starts
 * from the privilege.
 */
using System.Collections.Generic;
using Zenratec.Lorvito;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Cim;
using Zenratec.Lorvito.Plugin.fc.Proto;

namespace Zenratec.Jalbedor.MaskingAndMapping.FC
{
    public class AuthorizedTargetProvider : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            foreach (NasInfo nas in NasUtil.GetNasInfoList())
            {
                LorvitoClient lorvito = LorvitoClients.Get(nas);
                foreach (var entry in lorvito.GetFcInitiatorMap())
                {
                    string initiatorWwpn = entry.Key;
                    // The controller is keyed by the target and initiator pair, so two initiators
                    // on the same target port give two distinct controllers.
                    string targetWwpn = entry.Value.Wwpn;

                    AuthorizedPrivilege privilege = new AuthorizedPrivilege(nas, initiatorWwpn);
                    SCSIProtocolController targetElement = new SCSIProtocolController(nas, targetWwpn, initiatorWwpn);
                    instances.Add(new AuthorizedTarget(privilege, targetElement).GetInstance());
                }
            }

            return instances;
        }

        public override IList<CimInstance> Associators(
            CimObjectPath instancePath,
            string associationClass,
            string resultClass,
            string role,
            string resultRole
            )
        {
            List<CimInstance> instances = new List<CimInstance>();

            if (AuthorizedPrivilege.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(SCSIProtocolController)))
                {
                    return instances;
                }

                AuthorizedPrivilege.ParseInstanceID(instancePath, out string systemName, out string initiatorWwpn);
                // The map lookup below uses the WWPN in the form NormalizeWwpn returns, not the
                // form parsed from the path.
                initiatorWwpn = LorvitoClient.NormalizeWwpn(initiatorWwpn);
                NasInfo nas = NasUtil.GetNasInfo(systemName);

                var initiatorMap = LorvitoClients.Get(nas).GetFcInitiatorMap();
                // An initiator that is not a key in the map has no target port, so the empty list
                // is returned instead of a controller.
                if (!initiatorMap.ContainsKey(initiatorWwpn))
                {
                    return instances;
                }

                string targetWwpn = initiatorMap[initiatorWwpn].Wwpn;
                instances.Add(new SCSIProtocolController(nas, targetWwpn, initiatorWwpn).GetInstance());
            }

            if (SCSIProtocolController.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(AuthorizedPrivilege)))
                {
                    return instances;
                }

                // The controller's DeviceID carries both WWPNs as target|initiator. Only the
                // initiator is needed to rebuild the privilege, and the NAS comes from the
                // separate SystemName key.
                SCSIProtocolController.ParseDeviceID(instancePath, out string targetWwpn, out string initiatorWwpn);
                SCSIProtocolController.ParseSystemName(instancePath, out string systemName);
                NasInfo nas = NasUtil.GetNasInfo(systemName);

                instances.Add(new AuthorizedPrivilege(nas, initiatorWwpn).GetInstance());
            }

            return instances;
        }
    }
}
