/*
 * Uses one block services provider for both enumerating and getting storage volume instances.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_StorageVolume : SmisProviderImpl
    {
        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return providers;
        }

        /// <summary>
        /// Returns index 0 for every object path, without checking its class.
        /// </summary>
        internal override CimProvider GetProviderForGetInstance(CimObjectPath objectPath)
        {
            return providers[0];
        }

        private readonly List<CimProvider> providers = new List<CimProvider>()
        {
            new BlockServices.StorageVolumeProvider(),
        };
    }
}
