/*
 * Describes one set of iSCSI connection settings per NAS, keyed by serial number, with both
 * primary and secondary authentication methods set to None. Is matches the class name and then the
 * InstanceID prefix, so any serial is accepted.
 */
using Zenratec.Jalbedor.Cim;
using Zenratec.Jalbedor.Array;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class iSCSIConnectionSettings : Zenratec.Jalbedor.Cim.iSCSIConnectionSettings
    {
        public iSCSIConnectionSettings(NasInfo nas)
        {
            this.ClassName = "ZENRATEC_iSCSIConnectionSettings";
            this.InstanceID = "ZENRATEC:IscsiTargetPorts.iSCSIConnectionSettings:" + nas.SerialNumber;

            this.PrimaryAuthenticationMethod = AuthenticationMethodValue.None;
            this.SecondaryAuthenticationMethod = AuthenticationMethodValue.None;
        }

        public static bool Is(CimObjectPath objectPath)
        {
            if (!objectPath.ClassName.Equals("ZENRATEC_iSCSIConnectionSettings"))
            {
                return false;
            }
            return ((string)objectPath["InstanceID"]).StartsWith("ZENRATEC:IscsiTargetPorts.iSCSIConnectionSettings:");
        }
    }
}
