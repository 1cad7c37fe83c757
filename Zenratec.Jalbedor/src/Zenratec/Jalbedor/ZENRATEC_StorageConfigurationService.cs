/*
 * Backs storage configuration service requests with one provider, which handles enumeration,
 * get-instance and method invocation alike.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_StorageConfigurationService : SmisProviderImpl
    {
        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return providers;
        }

        internal override CimProvider GetProviderForGetInstance(CimObjectPath objectPath)
        {
            return providers[0];
        }

        /// <summary>
        /// As with get-instance, index 0 is returned for any path, so a second list entry would be
        /// enumerated but never reached by this method.
        /// </summary>
        internal override CimProvider GetProviderForInvokeMethod(CimObjectPath objectPath)
        {
            return providers[0];
        }

        private readonly List<CimProvider> providers = new List<CimProvider>()
        {
            new BlockServices.StorageConfigurationServiceProvider(),
        };
    }
}
