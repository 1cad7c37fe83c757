/*
 * Enumerates system specific collection instances through the iSCSI portal group provider alone;
 * all other request kinds use the base class.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_SystemSpecificCollection : SmisProviderImpl
    {
        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return providers;
        }

        private readonly List<CimProvider> providers = new List<CimProvider>()
        {
            new IscsiTargetPorts.iSCSIPortalGroupProvider(),
        };
    }
}
