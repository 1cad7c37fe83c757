/*
 * Chooses between an FC and an iSCSI storage hardware ID provider. Enumeration returns both
 * dictionary values, and get-instance selects one by testing the path.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_StorageHardwareID : SmisProviderImpl
    {
        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return providers.Values;
        }

        /// <summary>
        /// FC takes precedence when both checks match, and a path matching neither goes to the base
        /// class implementation.
        /// </summary>
        internal override CimProvider GetProviderForGetInstance(CimObjectPath objectPath)
        {
            if (MaskingAndMapping.FC.StorageHardwareID.Is(objectPath))
                return providers["FC"];
            if (MaskingAndMapping.iSCSI.StorageHardwareID.Is(objectPath))
                return providers["iSCSI"];

            return base.GetProviderForGetInstance(objectPath);
        }

        /// <summary>
        /// Get-instance looks up these exact keys, so a mismatch would throw there.
        /// </summary>
        private readonly Dictionary<string, CimProvider> providers = new Dictionary<string, CimProvider>()
        {
            { "FC",            new MaskingAndMapping.FC.StorageHardwareIDProvider() },
            { "iSCSI",         new MaskingAndMapping.iSCSI.StorageHardwareIDProvider() },
        };
    }
}
