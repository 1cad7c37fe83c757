/*
 * Routing for this class comes from one two-entry list of iSCSI target-port providers.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    /// <summary>
    /// Both iSCSI network pipe providers serve enumeration and associator queries.
    /// </summary>
    public class ZENRATEC_EndpointOfNetworkPipe : SmisProviderImpl
    {
        private List<CimProvider> providers = new List<CimProvider>
        {
            new Zenratec.Jalbedor.IscsiTargetPorts.EndpointOfNetworkPipeProvider1(), 
            new Zenratec.Jalbedor.IscsiTargetPorts.EndpointOfNetworkPipeProvider2(), 
        };

        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return this.providers;
        }

        /// <summary>
        /// The list is returned as is, not copied, so both routes share its contents and order.
        /// </summary>
        internal override ICollection<CimProvider> GetProvidersForAssociators(CimObjectPath objectPath)
        {
            return this.providers;
        }
    }
}
