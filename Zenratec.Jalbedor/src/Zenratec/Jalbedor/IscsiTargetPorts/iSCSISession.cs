/*
 * Describes an iSCSI session for one target IQN on a NAS, keyed by serial number and IQN. Every
 * session property is a fixed constant set here and is not read from the device. Is recognises
 * paths of this class by their class name and InstanceID prefix.
 */
namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class iSCSISession : Jalbedor.Cim.iSCSISession
    {
        public iSCSISession(NasInfo nas, string targetIqn)
        {
            ClassName = "ZENRATEC_iSCSISession";
            // The key holds the serial number and the target IQN, one session per IQN.
            InstanceID = "ZENRATEC:IscsiTargetPorts.iSCSISession:" + nas.SerialNumber + ":" + targetIqn;

            CurrentConnections = 1;
            DataPDUInOrder = true;
            DataSequenceInOrder = true;
            DefaultTimeToRetain = 0;
            DefaultTimeToWait = 0;
            EndPointName = targetIqn;
            ErrorRecoveryLevel = 1;
            ImmediateData = true;
            InitialR2T = true;
            MaxConnectionsPerSession = 1;
            MaxDataBurstLength = 512;
            MaxOutstandingR2T = 1;
            MaxUnsolicitedFirstDataBurstLength = 512;
            SessionType = SessionTypeValue.Normal;
            TSIH = 0;
        }

        public static bool Is(CimObjectPath objectPath)
        {
            if (!objectPath.ClassName.Equals("ZENRATEC_iSCSISession"))
            {
                return false;
            }

            // Only the prefix is checked, so any serial and IQN after it pass. Serial S1 and IQN
            // iqn.x give "ZENRATEC:IscsiTargetPorts.iSCSISession:S1:iqn.x".
            return ((string)objectPath["InstanceID"]).StartsWith("ZENRATEC:IscsiTargetPorts.iSCSISession:");
        }
    }
}
