/*
 * Routes enumeration and associator queries for this class to seven providers: four
 * block-services, two iSCSI target-port and one masking-and-mapping provider.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_ElementCapabilities : SmisProviderImpl
    {
        /// <summary>
        /// One list serves both overrides, so each provider here is asked for both enumeration and
        /// associators, in this order.
        /// </summary>
        private List<CimProvider> providers = new List<CimProvider>
        {
            new BlockServices.ElementCapabilitiesProvider1(), 
            new BlockServices.ElementCapabilitiesProvider2(), 
            new BlockServices.ElementCapabilitiesProvider3(), 
            new BlockServices.ElementCapabilitiesProvider4(), 
            new IscsiTargetPorts.ElementCapabilitiesProvider1(), 
            new IscsiTargetPorts.ElementCapabilitiesProvider2(), 
            new MaskingAndMapping.ElementCapabilitiesProvider(),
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
