/*
 * Describes one fixed iSCSI connection per NAS, keyed by its serial number. Every field except the
 * InstanceID is a constant, so all NAS report the same connection settings. Is checks the class
 * name and then the InstanceID prefix.
 */
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class iSCSIConnection : Zenratec.Jalbedor.Cim.iSCSIConnection
    {
        public iSCSIConnection(NasInfo nas)
        {
            this.ClassName = "ZENRATEC_iSCSIConnection";
            this.InstanceID = "ZENRATEC:IscsiTargetPorts.iSCSIConnection:" + nas.SerialNumber;

            this.ActiveiSCSIVersion = 0;
            this.AuthenticationMethodUsed = AuthenticationMethodUsedValue.NoAuthentication;
            this.ConnectionID = 1;
            this.DataDigestMethod = DigestMethodValue.CRC32C;
            this.HeaderDigestMethod = DigestMethodValue.CRC32C;
            // Segment lengths are constants here: 65536 for receive and 512 for transmit.
            this.MaxReceiveDataSegmentLength = 65536;
            this.MaxTransmitDataSegmentLength = 512;
            this.MutualAuthentication = true;
            this.ReceivingMarkers = true;
            this.SendingMarkers = true;
        }

        public static bool Is(CimObjectPath objectPath)
        {
            if (!objectPath.ClassName.Equals("ZENRATEC_iSCSIConnection"))
            {
                return false;
            }
            return ((string)objectPath["InstanceID"]).StartsWith("ZENRATEC:IscsiTargetPorts.iSCSIConnection:");
        }
    }
}
