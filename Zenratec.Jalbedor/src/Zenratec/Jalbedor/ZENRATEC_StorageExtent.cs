/*
 * Enumerates storage extent instances through a single disk drive lite provider; no other request
 * kind is overridden here.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_StorageExtent : SmisProviderImpl
    {
        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return providers;
        }

        private readonly List<CimProvider> providers = new List<CimProvider>()
        {
            new DiskDriveLite.StorageExtentProvider(),
        };
    }
}
