/*
 * Serves storage configuration capabilities through one block services provider, which handles
 * both enumeration and get-instance.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_StorageConfigurationCapabilities : SmisProviderImpl
    {
        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return providers;
        }

        /// <summary>
        /// Returns the only list entry without checking the object path, so every get-instance
        /// request reaches it.
        /// </summary>
        internal override CimProvider GetProviderForGetInstance(CimObjectPath objectPath)
        {
            return providers[0];
        }

        private readonly List<CimProvider> providers = new List<CimProvider>()
        {
            new BlockServices.StorageConfigurationCapabilitiesProvider(),
        };
    }
}
