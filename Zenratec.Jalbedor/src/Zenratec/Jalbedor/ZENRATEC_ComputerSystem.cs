/*
 * Routes enumeration, name enumeration and single-instance lookups for this class to one
 * storage-system provider.
 */
using Zenratec.Jalbedor.Array;
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_ComputerSystem : SmisProviderImpl
    {
        private List<CimProvider> providers = new List<CimProvider> { new StorageSystemProvider() };

        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return this.providers;
        }

        internal override ICollection<CimProvider> GetProvidersForEnumInstanceNames(CimObjectPath objectPath)
        {
            return this.providers;
        }

        /// <summary>
        /// Index 0 is the only entry, so GetInstance reaches the same provider that both
        /// enumerations use.
        /// </summary>
        internal override CimProvider GetProviderForGetInstance(CimObjectPath objectPath)
        {
            return this.providers[0];
        }
    }
}
