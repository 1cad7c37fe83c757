/*
 * Handles FC requests to expose a LUN through a protocol controller on one NAS, using the
 * LorvitoClient fetched in the constructor. ModifySpc takes the target and initiator WWPNs from
 * the first controller path's DeviceID and finds the LUN from the LU names. It then either extends
 * the FC group that already maps the LUN or creates a group for it. In both cases the target port
 * joins the group, the initiator joins the LUN's ACL and the LUN is enabled. The input controllers
 * are echoed in the output and 0 is returned.
 */
using log4net;
using Zenratec.Lorvito;
using Zenratec.Lorvito.Plugin.fc.Proto;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Cim;
using System;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.MaskingAndMapping.FC
{
    class ExposePathsHandlerDelegate : ExposePathsHandler.Delegate
    {
        /// <summary>
        /// Client for the NAS given to the constructor, used by every call on this delegate.
        /// </summary>
        private LorvitoClient lorvito;

        public ExposePathsHandlerDelegate(NasInfo nas) : 
            base(nas)
        {
            lorvito = LorvitoClients.Get(nas);
        }

        /// <summary>
        /// ExposePathsHandler sends every new view to iSCSI, so FC does not offer creation.
        /// </summary>
        public override int CreateSpc(
            IDictionary<string, CimData> input,
            IDictionary<string, CimData> output)
        {
            throw new ProviderNotImplementedException(nameof(ExposePathsHandlerDelegate), "CreateSpc");
        }

        public override int ModifySpc(
            IDictionary<string, CimData> input, 
            IDictionary<string, CimData> output)
        {
            List<string> luNames = (List<string>)input["LUNames"];
            List<CimObjectPath> protocCtrlrs = (List<CimObjectPath>)input["ProtocolControllers"];
            // The DeviceID holds colon-free WWPNs in target|initiator form, so those are the forms
            // passed to the NAS calls below.
            SCSIProtocolController.ParseDeviceID(
                protocCtrlrs[0], 
                out string targetWwpn,
                out string initiatorWwpn);

            LunInfo lun = ControllerConfigurationService.FindLun(nas, luNames);

            // If there exists a FC group that has mapped the target LUN
            foreach (FcGroup fcGroup in lorvito.GetFcGroupList())
            {
                foreach (uint fcLunIndex in fcGroup.LunIndex)
                {
                    if (fcLunIndex == lun.Index)
                    {
                        // Workaround for downward compatibility support
                        uint fcGroupIndex = DownwardCompatibilitySupport
                            .renameFcGroup(lorvito, lun.Index, fcGroup);

                        // The LUN is disabled while the port and the initiator are added, and
                        // enabled again once both are in place.
                        lorvito.DisableFcLun(lun.Index, fcGroupIndex);
                        lorvito.AddFcPortToGroup(fcGroupIndex, targetWwpn);
                        lorvito.AddInitiatorToFcLun(lun.Index, initiatorWwpn);
                        lorvito.EnableFcLun(lun.Index, fcGroupIndex);
                        output["ProtocolControllers"] = protocCtrlrs;
                        return 0;
                    }
                }
            }

            // Otherwise, must create a new group for the target LUN
            uint groupIndex = CreateFcGroup(lun.Index.ToString());
            lorvito.AddFcPortToGroup(groupIndex, targetWwpn);
            lorvito.MapLunToFcGroup(lun.Index, groupIndex);
            lorvito.AddInitiatorToFcLun(lun.Index, initiatorWwpn);
            lorvito.EnableFcLun(lun.Index, groupIndex);
            output["ProtocolControllers"] = protocCtrlrs;

            return 0;
        }

        /// <summary>
        /// Returns the index of the group named smisFcGroup plus the given LUN index. It creates
        /// the group only if no existing group has that name.
        /// </summary>
        private uint CreateFcGroup(string lunIndex)
        {
            string groupName = "smisFcGroup" + lunIndex;

            IList<FcGroup> fcGroupList = lorvito.GetFcGroupList();
            foreach (FcGroup fcGroup in fcGroupList)
            {
                if (fcGroup.Name.Equals(groupName))
                {
                    return fcGroup.Index;
                }
            }

            return lorvito.CreateFcGroup(groupName);
        }
    }
}
