/*
 * Sends storage setting requests to a concrete, a primordial or a storage volume setting provider.
 * Enumeration returns all three dictionary values, while get-instance tests the path through
 * GetProvider. Invoke-method is not overridden, so it uses the base class.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_StorageSetting : SmisProviderImpl
    {
        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return providers.Values;
        }

        internal override CimProvider GetProviderForGetInstance(CimObjectPath objectPath)
        {
            return GetProvider(objectPath) ?? base.GetProviderForGetInstance(objectPath);
        }

        /// <summary>
        /// The checks run concrete, then primordial, then volume setting, and the first match wins.
        /// Returning null makes the caller fall back to the base class.
        /// </summary>
        private CimProvider GetProvider(CimObjectPath objectPath)
        {
            if (BlockServices.ConcreteStorageSetting.Is(objectPath))
                return providers["ConcreteStorageSetting"];
            if (BlockServices.PrimordialStorageSetting.Is(objectPath))
                return providers["PrimordialStorageSetting"];
            if (BlockServices.StorageVolumeSetting.Is(objectPath))
                return providers["StorageVolumeSetting"];

            return null;
        }

        /// <summary>
        /// GetProvider looks up each key here by its literal name, so the two must stay in step.
        /// </summary>
        private readonly Dictionary<string, CimProvider> providers = new Dictionary<string, CimProvider>()
        {
            { "ConcreteStorageSetting",   new BlockServices.ConcreteStorageSettingProvider() },
            { "PrimordialStorageSetting", new BlockServices.PrimordialStorageSettingProvider() },
            { "StorageVolumeSetting",     new BlockServices.StorageVolumeSettingProvider() },
        };
    }
}
