/*
 * Makes sure a LUN sits in an FC group of its own named smisFcGroup followed by the LUN index, and
 * returns that group's index for the caller to use.
 */
using Zenratec.Lorvito;
using Zenratec.Lorvito.Plugin.fc.Proto;

namespace Zenratec.Jalbedor.MaskingAndMapping.FC
{
    class DownwardCompatibilitySupport
    {
        public static uint renameFcGroup(
            LorvitoClient lorvito,
            uint lunIndex, 
            FcGroup fcGroup)
        {
            // For LUN 7 the expected name is smisFcGroup7, the same name
            // ExposePathsHandlerDelegate.CreateFcGroup gives, so a group made there is returned
            // unchanged here.
            string groupName = "smisFcGroup" + lunIndex;

            if (fcGroup.Name.Equals(groupName))
            {
                return fcGroup.Index;
            }

            // A group that is not Default and holds exactly one LUN is renamed in place and keeps
            // its index.
            if (!fcGroup.Name.Equals("Default") && fcGroup.LunIndex.Count == 1)
            {
                lorvito.RenameFcGroup(fcGroup.Index, groupName);
                return fcGroup.Index;
            }

            // In every other case the LUN moves to a new group. Its ACL is read before it is
            // unmapped, and the old group's ports and each ACL initiator are then added to the new
            // group. The LUN is left disabled; both callers enable it afterwards.
            FcLunInfo info = lorvito.GetFcLunInfo(lunIndex);
            lorvito.DisableFcLun(lunIndex, fcGroup.Index);
            lorvito.UnmapLunFromFcGroup(lunIndex, fcGroup.Index);

            uint groupIndex = lorvito.CreateFcGroup(groupName);
            lorvito.MapLunToFcGroup(lunIndex, groupIndex);

            foreach (string portWwpn in fcGroup.PortWwpn)
            {
                lorvito.AddFcPortToGroup(groupIndex, portWwpn);
            }

            foreach (string acl in info.Acl)
            {
                lorvito.AddInitiatorToFcLun(lunIndex, acl);
            }

            return groupIndex;
        }
    }
}
