/*
 * Describes what iSCSI configuration one NAS supports, keyed by its serial number: node creation
 * is allowed, while identifier selection and protocol endpoint creation are not. Is accepts a path
 * only if both the class name and the InstanceID prefix match.
 */
using Zenratec.Jalbedor.Cim;
using Zenratec.Jalbedor.Array;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class iSCSIConfigurationCapabilities : Zenratec.Jalbedor.Cim.iSCSIConfigurationCapabilities
    {
        public iSCSIConfigurationCapabilities(NasInfo nas)
        {
            this.ClassName = "ZENRATEC_iSCSIConfigurationCapabilities";
            this.InstanceID = "ZENRATEC:IscsiTargetPorts.iSCSIConfigurationCapabilities:" + nas.SerialNumber;

            this.IdentifierSelectionSupported = false;
            this.iSCSINodeCreationSupported = true;
            this.iSCSIProtocolEndpointCreationSupported = false;
        }

        public static bool Is(CimObjectPath objectPath)
        {
            if (!objectPath.ClassName.Equals("ZENRATEC_iSCSIConfigurationCapabilities"))
            {
                return false;
            }
            return ((string)objectPath["InstanceID"]).StartsWith("ZENRATEC:IscsiTargetPorts.iSCSIConfigurationCapabilities:");
        }
    }
}
