/*
 * Routes enumeration and associator queries for this class to four providers: one block-services,
 * one iSCSI target-port and two masking-and-mapping providers.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_HostedService : SmisProviderImpl
    {
        /// <summary>
        /// Both overrides share this list, so every provider here answers both kinds of query.
        /// </summary>
        private List<CimProvider> providers = new List<CimProvider>
        {
            new Zenratec.Jalbedor.BlockServices.HostedServiceProvider(), 
            new Zenratec.Jalbedor.IscsiTargetPorts.HostedServiceProvider(), 
            new Zenratec.Jalbedor.MaskingAndMapping.HostedServiceProvider1(), 
            new Zenratec.Jalbedor.MaskingAndMapping.HostedServiceProvider2(),
        };

        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return this.providers;
        }

        internal override ICollection<CimProvider> GetProvidersForAssociators(CimObjectPath objectPath)
        {
            return this.providers;
        }
    }
}
