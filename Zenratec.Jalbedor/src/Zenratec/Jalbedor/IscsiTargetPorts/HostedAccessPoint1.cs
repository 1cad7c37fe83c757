/*
 * Association tying a storage system, as antecedent, to an IP protocol endpoint it hosts, under
 * the ZENRATEC_HostedAccessPoint class name.
 */
using Zenratec.Lorvito.Plugin.Network.Proto;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class HostedAccessPoint1 : Zenratec.Jalbedor.Cim.HostedAccessPoint
    {
        public HostedAccessPoint1(StorageSystem antecedent, IPProtocolEndpoint dependent)
        {
            this.ClassName = "ZENRATEC_HostedAccessPoint";
            this.Antecedent = antecedent;
            this.Dependent = dependent;
        }
    }
}
