/*
 * Splits storage pool requests between a concrete and a primordial pool provider. Enumeration
 * returns both providers. Get-instance and invoke-method consult GetProvider and defer to the
 * matching base method when it yields null.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_StoragePool : SmisProviderImpl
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
        /// Concrete is tested first, so a path matched by both checks goes to the concrete
        /// provider. Returning null tells the ?? callers that nothing matched.
        /// </summary>
        private CimProvider GetProvider(CimObjectPath objectPath)
        {
            if (BlockServices.ConcreteStoragePool.Is(objectPath))
                return providers["ConcreteStoragePool"];
            if (BlockServices.PrimordialStoragePool.Is(objectPath))
                return providers["PrimordialStoragePool"];

            return null;
        }

        /// <summary>
        /// The keys must equal the literals in GetProvider.
        /// </summary>
        private readonly Dictionary<string, CimProvider> providers = new Dictionary<string, CimProvider>()
        {
            { "ConcreteStoragePool",   new BlockServices.ConcreteStoragePoolProvider() },
            { "PrimordialStoragePool", new BlockServices.PrimordialStoragePoolProvider() },
        };
    }
}
