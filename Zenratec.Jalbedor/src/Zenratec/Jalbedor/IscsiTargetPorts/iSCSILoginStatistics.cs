/*
 * Creates a login statistics object for one NAS that sets only its class name and a serial-keyed
 * InstanceID.
 */
using Zenratec.Jalbedor.Cim;
using Zenratec.Jalbedor.Array;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class iSCSILoginStatistics : Zenratec.Jalbedor.Cim.iSCSILoginStatistics
    {
        public iSCSILoginStatistics(NasInfo nas)
        {
            this.ClassName = "ZENRATEC_iSCSILoginStatistics";
            this.InstanceID = "ZENRATEC:IscsiTargetPorts.iSCSILoginStatistics:" + nas.SerialNumber;
        }
    }
}
