/*
 * Enumerates software identity instances through two providers, one from disk drive lite and one
 * from software; all other request kinds use the base class.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_SoftwareIdentity : SmisProviderImpl
    {
        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return providers;
        }

        private readonly List<CimProvider> providers = new List<CimProvider>()
        {
            new DiskDriveLite.SoftwareIdentityProvider(),
            new Software.SoftwareIdentityProvider(),
        };
    }
}
