/*
 * Returns the same two block services providers for the enumeration, associators and references
 * requests on the association between storage settings and capabilities.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_StorageSettingsAssociatedToCapabilities : SmisProviderImpl
    {
        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return providers;
        }

        internal override ICollection<CimProvider> GetProvidersForAssociators(CimObjectPath objectPath)
        {
            return providers;
        }

        internal override ICollection<CimProvider> GetProvidersForReferences(CimObjectPath objectPath)
        {
            return providers;
        }

        /// <summary>
        /// One list instance backs all three overrides, so a provider added here takes part in each
        /// of those request kinds.
        /// </summary>
        private readonly List<CimProvider> providers = new List<CimProvider>()
        {
            new BlockServices.StorageSettingsAssociatedToCapabilitiesProvider1(),
            new BlockServices.StorageSettingsAssociatedToCapabilitiesProvider2(),
        };
    }
}
