/*
 * Association tying a storage system, as antecedent, to the iSCSI portal group it hosts, under the
 * ZENRATEC_HostedCollection class name.
 */
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class HostedCollection : Zenratec.Jalbedor.Cim.HostedCollection
    {
        public HostedCollection(StorageSystem antecedent, iSCSIPortalGroup dependent)
        {
            this.ClassName = "ZENRATEC_HostedCollection";
            this.Antecedent = antecedent;
            this.Dependent = dependent;
        }
    }
}
