/*
 * Enumerates SCSI protocol endpoint instances through the FC target ports provider alone; all
 * other request kinds use the base class.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_SCSIProtocolEndpoint : SmisProviderImpl
    {
        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return providers;
        }

        private readonly List<CimProvider> providers = new List<CimProvider>()
        {
            new FCTargetPorts.SCSIProtocolEndpointProvider(),
        };
    }
}
