/*
 * Reports session failure data for one NAS, keyed by its serial number. Every counter is fixed at
 * zero and the last failure type is Other with text "Unknown", with nothing read from the device.
 */
namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class iSCSISessionFailures : Jalbedor.Cim.iSCSISessionFailures
    {
        public iSCSISessionFailures(NasInfo nas)
        {
            ClassName = "ZENRATEC_iSCSISessionFailures";
            InstanceID = "ZENRATEC:IscsiTargetPorts.iSCSISessionFailures:" + nas.SerialNumber;

            LastSessionFailureType = LastSessionFailureTypeValue.Other;
            OtherLastSessionFailureType = "Unknown";
            SessionConnectionTimeoutFailures = 0;
            SessionDigestFailures = 0;
            SessionFailures = 0;
            SessionFormatErrors = 0;
        }
    }
}
