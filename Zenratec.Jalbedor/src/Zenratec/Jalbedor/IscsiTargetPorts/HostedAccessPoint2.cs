/*
 * Association tying a storage system, as antecedent, to an iSCSI protocol endpoint, sharing the
 * ZENRATEC_HostedAccessPoint class name with its siblings.
 */
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class HostedAccessPoint2 : Zenratec.Jalbedor.Cim.HostedAccessPoint
    {
        public HostedAccessPoint2(StorageSystem antecedent, iSCSIProtocolEndpoint dependent)
        {
            this.ClassName = "ZENRATEC_HostedAccessPoint";
            this.Antecedent = antecedent;
            this.Dependent = dependent;
        }
    }
}
