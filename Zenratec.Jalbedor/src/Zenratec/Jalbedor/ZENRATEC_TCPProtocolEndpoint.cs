/*
 * Enumerates TCP protocol endpoint instances through a single iSCSI target ports provider; no
 * other request kind is overridden here.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_TCPProtocolEndpoint : SmisProviderImpl
    {
        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return providers;
        }

        private readonly List<CimProvider> providers = new List<CimProvider>()
        {
            new IscsiTargetPorts.TCPProtocolEndpointProvider(),
        };
    }
}
