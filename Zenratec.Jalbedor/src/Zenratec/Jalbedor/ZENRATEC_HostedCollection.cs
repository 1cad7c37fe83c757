/*
 * The one iSCSI target-port provider sits in a single list that both overrides return unchanged.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    /// <summary>
    /// Enumeration and associator queries are routed, through the iSCSI provider.
    /// </summary>
    public class ZENRATEC_HostedCollection : SmisProviderImpl
    {
        private List<CimProvider> providers = new List<CimProvider>
        {
            new Zenratec.Jalbedor.IscsiTargetPorts.HostedCollectionProvider(), 
        };

        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return this.providers;
        }

        /// <summary>
        /// Same list object as enumeration, so both routes reach the same provider.
        /// </summary>
        internal override ICollection<CimProvider> GetProvidersForAssociators(CimObjectPath objectPath)
        {
            return this.providers;
        }
    }
}
