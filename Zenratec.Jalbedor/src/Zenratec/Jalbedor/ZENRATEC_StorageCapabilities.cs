/*
 * Sends storage capabilities requests to either a concrete or a primordial capabilities provider.
 * Enumeration gets both providers. Get-instance and invoke-method share the private GetProvider
 * test and fall back to the matching base method when it returns null.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_StorageCapabilities : SmisProviderImpl
    {
        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return providers.Values;
        }

        internal override CimProvider GetProviderForGetInstance(CimObjectPath objectPath)
        {
            return GetProvider(objectPath) ?? base.GetProviderForGetInstance(objectPath);
        }

        internal override CimProvider GetProviderForInvokeMethod(CimObjectPath objectPath)
        {
            return GetProvider(objectPath) ?? base.GetProviderForInvokeMethod(objectPath);
        }

        /// <summary>
        /// Concrete is checked before primordial, so a path matched by both checks goes to the
        /// concrete provider. Returning null instead of throwing lets each caller chain to its base
        /// method with ??.
        /// </summary>
        private CimProvider GetProvider(CimObjectPath objectPath)
        {
            if (BlockServices.ConcreteStorageCapabilities.Is(objectPath))
                return providers["ConcreteStorageCapabilities"];
            if (BlockServices.PrimordialStorageCapabilities.Is(objectPath))
                return providers["PrimordialStorageCapabilities"];

            return null;
        }

        /// <summary>
        /// The key strings must match the literals in GetProvider exactly, or the lookup there
        /// throws.
        /// </summary>
        private readonly Dictionary<string, CimProvider> providers = new Dictionary<string, CimProvider>()
        {
            { "ConcreteStorageCapabilities",   new BlockServices.ConcreteStorageCapabilitiesProvider() },
            { "PrimordialStorageCapabilities", new BlockServices.PrimordialStorageCapabilitiesProvider() },
        };
    }
}
