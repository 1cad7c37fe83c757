/*
 * Describes the iSCSI session settings of one NAS, keyed by serial number, with every preference
 * fixed as a constant here. Is recognises paths of this class by their class name and InstanceID
 * prefix.
 */
namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class iSCSISessionSettings : Jalbedor.Cim.iSCSISessionSettings
    {
        public iSCSISessionSettings(NasInfo nas)
        {
            ClassName = "ZENRATEC_iSCSISessionSettings";
            InstanceID = "ZENRATEC:IscsiTargetPorts.iSCSISessionSettings:" + nas.SerialNumber;
            // This must come after the ClassName assignment, so that ElementName becomes
            // "ZENRATEC_iSCSISessionSettings".
            ElementName = ClassName;

            DataPDUInOrderPreference = true;
            DataSequenceInOrderPreference = true;
            DefaultTimeToRetainPreference = 32;
            DefaultTimeToWaitPreference = 0;
            ErrorRecoveryLevelPreference = 1;
            ImmediateDataPreference = true;
            InitialR2TPreference = true;
            MaxConnectionsPerSession = 1;
        }

        public static bool Is(CimObjectPath objectPath)
        {
            if (!objectPath.ClassName.Equals("ZENRATEC_iSCSISessionSettings"))
            {
                return false;
            }

            // Only the prefix is checked, so whatever serial number follows it is accepted as is.
            return ((string)objectPath["InstanceID"]).StartsWith("ZENRATEC:IscsiTargetPorts.iSCSISessionSettings:");
        }
    }
}
