/*
 * Handles FC requests to hide a LUN from an initiator on one NAS. Invoke takes the target and
 * initiator WWPNs from the first controller path and finds the FC group that maps the LUN. It
 * normalizes that group through renameFcGroup, then removes the initiator from the LUN's ACL while
 * the LUN is disabled. The next step depends on the ACL left behind. With no initiators, the LUN
 * is unmapped and the group deleted; otherwise the group may lose the target port and the LUN is
 * enabled again.
 */
using log4net;
using Zenratec.Lorvito;
using Zenratec.Lorvito.Plugin.fc.Proto;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;
using System.Linq;

namespace Zenratec.Jalbedor.MaskingAndMapping.FC
{
    class HidePathsHandlerDelegate : HidePathsHandler.Delegate
    {
        private LorvitoClient lorvito;

        public HidePathsHandlerDelegate(NasInfo nas) :
            base(nas)
        {
            lorvito = LorvitoClients.Get(nas);
        }

        public override int Invoke(
            IDictionary<string, CimData> input,
            IDictionary<string, CimData> output)
        {
            List<string> luNames = (List<string>)input["LUNames"];
            List<CimObjectPath> protocCtrlrs = (List<CimObjectPath>)input["ProtocolControllers"];
            SCSIProtocolController.ParseDeviceID(
                protocCtrlrs[0],
                out string targetWwpn,
                out string initiatorWwpn);

            LunInfo lun = ControllerConfigurationService.FindLun(nas, luNames);

            // FindGroup throws a ProviderException when no group maps the LUN, so the request
            // fails before anything on the NAS is changed.
            FcGroup fcGroup = FindGroup(lun.Index);
            uint groupIndex = DownwardCompatibilitySupport
                    .renameFcGroup(lorvito, lun.Index, fcGroup);

            lorvito.DisableFcLun(lun.Index, groupIndex);
            lorvito.RemoveInitiatorFromFcLun(lun.Index, initiatorWwpn);

            // The ACL is read after the removal, so it lists only the initiators that keep access.
            var acl = lorvito.GetFcLunInfo(lun.Index).Acl;
            if (acl.Count == 0)
            {
                // On this branch the LUN is not enabled again, because both its mapping and its
                // group are removed.
                lorvito.UnmapLunFromFcGroup(lun.Index, groupIndex);
                lorvito.DeleteFcGroup(groupIndex);
            }
            else
            {
                // The remaining initiators keep the LUN; the target port leaves the group only
                // when none of them is logged in through it.
                if (!lorvito.GetFcPortInfo(targetWwpn).Initiator.Any(acl.Contains))
                    lorvito.RemoveFcPortFromGroup(groupIndex, targetWwpn);
                lorvito.EnableFcLun(lun.Index, groupIndex);
            }

            output["ProtocolControllers"] = protocCtrlrs;
            return 0;
        }

        /// <summary>
        /// Returns the first group in the NAS's list whose LUN indexes include the given LUN.
        /// </summary>
        private FcGroup FindGroup(uint lunIndex)
        {
            IList<FcGroup> fcGroupList = lorvito.GetFcGroupList();
            foreach (FcGroup fcGroup in fcGroupList)
            {
                foreach (int fcLunIndex in fcGroup.LunIndex)
                {
                    if (lunIndex == fcLunIndex) return fcGroup;
                }
            }

            throw new ProviderException($"No such LUN({lunIndex}).");
        }
    }
}
