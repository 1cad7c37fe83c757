/*
 * Resolves single-instance lookups for this class to one of five job providers by testing the
 * object path against each job type in turn; enumeration offers no providers, and paths that match
 * no job type go to the base class.
 */
using System.Collections.Generic;
using Zenratec.Jalbedor.JobControl;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_ConcreteJob : SmisProviderImpl
    {
        /// <summary>
        /// Keys must match the literal strings that GetProvider looks up; a mismatch raises
        /// KeyNotFoundException when that job type matches.
        /// </summary>
        private Dictionary<string, CimProvider> providers =
            new Dictionary<string, CimProvider>
            {
                {"CreateElementFromStoragePoolJob", new CreateElementFromStoragePoolJobProvider()},
                {"CreateStoragePoolJob", new CreateStoragePoolJobProvider() },
                {"DeleteStoragePoolJob", new DeleteStoragePoolJobProvider() },
                {"ModifyElementFromStoragePoolJob", new ModifyElementFromStoragePoolJobProvider() },
                {"ReturnToStoragePoolJob", new ReturnToStoragePoolJobProvider() },
            };

        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            // A fresh empty list, so enumeration finds no provider for this class.
            return new List<CimProvider>();
        }

        internal override CimProvider GetProviderForGetInstance(CimObjectPath objectPath)
        {
            return GetProvider(objectPath) ?? base.GetProviderForGetInstance(objectPath);
        }

        /// <summary>
        /// Tests run in a fixed order and the first match wins; null means no job type claimed the
        /// path.
        /// </summary>
        private CimProvider GetProvider(CimObjectPath objectPath)
        {
            if (CreateElementFromStoragePoolJob.Is(objectPath))
                return providers["CreateElementFromStoragePoolJob"];
            if (CreateStoragePoolJob.Is(objectPath))
                return providers["CreateStoragePoolJob"];
            if (DeleteStoragePoolJob.Is(objectPath))
                return providers["DeleteStoragePoolJob"];
            if (ModifyElementFromStoragePoolJob.Is(objectPath))
                return providers["ModifyElementFromStoragePoolJob"];
            if (ReturnToStoragePoolJob.Is(objectPath))
                return providers["ReturnToStoragePoolJob"];
            return null;
        }
    }
}
