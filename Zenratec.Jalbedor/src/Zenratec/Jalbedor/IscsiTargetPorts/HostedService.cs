/*
 * Association tying a storage system, as antecedent, to its iSCSI configuration service, under the
 * ZENRATEC_HostedService class name.
 */
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class HostedService : Zenratec.Jalbedor.Cim.HostedService
    {
        public HostedService(StorageSystem antecedent, iSCSIConfigurationService dependent)
        {
            this.ClassName = "ZENRATEC_HostedService";
            this.Antecedent = antecedent;
            this.Dependent = dependent;
        }
    }
}
