/*
 * Association tying a storage system, as antecedent, to a TCP protocol endpoint, again under the
 * ZENRATEC_HostedAccessPoint class name.
 */
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class HostedAccessPoint3 : Zenratec.Jalbedor.Cim.HostedAccessPoint
    {
        public HostedAccessPoint3(StorageSystem antecedent, TCPProtocolEndpoint dependent)
        {
            this.ClassName = "ZENRATEC_HostedAccessPoint";
            this.Antecedent = antecedent;
            this.Dependent = dependent;
        }
    }
}
