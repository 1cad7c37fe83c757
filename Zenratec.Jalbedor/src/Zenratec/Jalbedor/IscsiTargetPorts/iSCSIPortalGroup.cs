/*
 * Represents a NAS's iSCSI portal group as a system-specific collection keyed by serial number.
 * Its class name is the generic ZENRATEC_SystemSpecificCollection, so Is relies on the
 * iSCSIPortalGroup InstanceID prefix to tell it apart.
 */
using Zenratec.Jalbedor.Cim;
using Zenratec.Jalbedor.Array;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class iSCSIPortalGroup : Zenratec.Jalbedor.Cim.SystemSpecificCollection
    {
        public iSCSIPortalGroup(NasInfo nas)
        {
            this.ClassName = "ZENRATEC_SystemSpecificCollection";
            this.InstanceID = "ZENRATEC:IscsiTargetPorts.iSCSIPortalGroup:" + nas.SerialNumber;
        }

        public static bool Is(CimObjectPath objectPath)
        {
            if (!objectPath.ClassName.Equals("ZENRATEC_SystemSpecificCollection"))
            {
                return false;
            }
            return ((string)objectPath["InstanceID"]).StartsWith("ZENRATEC:IscsiTargetPorts.iSCSIPortalGroup:");
        }
    }
}
