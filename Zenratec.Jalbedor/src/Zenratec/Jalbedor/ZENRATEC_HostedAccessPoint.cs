using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    /// <summary>
    /// One FC and three iSCSI providers serve enumeration; the three iSCSI providers also serve
    /// associator queries.
    /// </summary>
    public class ZENRATEC_HostedAccessPoint : SmisProviderImpl
    {
        private List<CimProvider> providers = new List<CimProvider>
        {
            new Zenratec.Jalbedor.FCTargetPorts.HostedAccessPointProvider(), 
            new Zenratec.Jalbedor.IscsiTargetPorts.HostedAccessPointProvider1(), 
            new Zenratec.Jalbedor.IscsiTargetPorts.HostedAccessPointProvider2(), 
            new Zenratec.Jalbedor.IscsiTargetPorts.HostedAccessPointProvider3(), 
        };

        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            // Returns the same shared list on each call; callers must not modify it.
            return this.providers;
        }

        internal override ICollection<CimProvider> GetProvidersForAssociators(CimObjectPath objectPath)
        {
            // The FC provider has no Associators, so only the three iSCSI providers are asked.
            return this.providers.GetRange(1, 3);
        }
    }
}
