/*
 * Reports iSCSI session traffic and error statistics for one NAS, keyed by its serial number. All
 * counters are fixed at zero, and ElementName copies ClassName, so it has to be set after
 * ClassName.
 */
namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class iSCSISessionStatistics : Jalbedor.Cim.iSCSISessionStatistics
    {
        public iSCSISessionStatistics(NasInfo nas)
        {
            ClassName = "ZENRATEC_iSCSISessionStatistics";
            InstanceID = "ZENRATEC:IscsiTargetPorts.iSCSISessionStatistics:" + nas.SerialNumber;
            ElementName = ClassName;

            BytesReceived = 0;
            BytesTransmitted = 0;
            CommandPDUsTransferred = 0;
            ConnectionTimeoutErrors = 0;
            DigestErrors = 0;
            ResponsePDUsTransferred = 0;
        }
    }
}
