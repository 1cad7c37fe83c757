/*
 * Routes enumeration for this class to one iSCSI target-port capabilities provider; nothing else
 * is overridden here.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_iSCSICapabilities : SmisProviderImpl
    {
        private List<CimProvider> providers = new List<CimProvider>
        {
            new Zenratec.Jalbedor.IscsiTargetPorts.iSCSICapabilitiesProvider(), 
        };

        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return this.providers;
        }
    }
}
