/*
 * Enumerates storage client setting data through a single masking and mapping provider; all other
 * request kinds use the base class.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_StorageClientSettingData : SmisProviderImpl
    {
        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return providers;
        }

        private readonly List<CimProvider> providers = new List<CimProvider>()
        {
            new MaskingAndMapping.StorageClientSettingDataProvider(),
        };
    }
}
