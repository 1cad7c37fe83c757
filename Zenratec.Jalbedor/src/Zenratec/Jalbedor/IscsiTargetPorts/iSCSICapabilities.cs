/*
 * Describes the iSCSI capabilities of one NAS, keyed by an InstanceID that ends in its serial
 * number, and recognises such paths. It advertises None and CHAP authentication, with both
 * specification versions set to 0.
 */
using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;
using Zenratec.Jalbedor.Array;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class iSCSICapabilities : Zenratec.Jalbedor.Cim.iSCSICapabilities
    {
        public iSCSICapabilities(NasInfo nas)
        {
            this.ClassName = "ZENRATEC_iSCSICapabilities";
            this.InstanceID = "ZENRATEC:IscsiTargetPorts.iSCSICapabilities:" + nas.SerialNumber;

            this.AuthenticationMethodsSupported = new List<ushort> { AuthenticationMethodsSupportedValue.None, AuthenticationMethodsSupportedValue.CHAP };
            this.MaximumSpecificationVersionSupported = 0;
            this.MinimumSpecificationVersionSupported = 0;
        }

        public static bool Is(CimObjectPath objectPath)
        {
            if (!objectPath.ClassName.Equals("ZENRATEC_iSCSICapabilities"))
            {
                return false;
            }
            // A prefix match, so any serial number after the prefix is accepted, including an
            // empty one.
            return ((string)objectPath["InstanceID"]).StartsWith("ZENRATEC:IscsiTargetPorts.iSCSICapabilities:");
        }
    }
}
