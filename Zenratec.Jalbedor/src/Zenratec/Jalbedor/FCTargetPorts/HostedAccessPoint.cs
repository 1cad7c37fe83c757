/*
 * Association stating that a SCSI protocol endpoint, as dependent, is hosted by a storage system,
 * as antecedent, under the ZENRATEC class name.
 */
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.FCTargetPorts
{
    public class HostedAccessPoint : Cim.HostedAccessPoint
    {
        public HostedAccessPoint(StorageSystem antecedent, SCSIProtocolEndpoint dependent)
        {
            ClassName = "ZENRATEC_HostedAccessPoint";
            Antecedent = antecedent;
            Dependent = dependent;
        }
    }
}
