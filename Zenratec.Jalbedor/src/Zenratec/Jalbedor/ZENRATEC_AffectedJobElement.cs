/*
 * Routes associator queries for this class to two job-control providers, one for pool creation and
 * one for element creation from a pool; enumeration is not overridden here.
 */
using System.Collections.Generic;
using Zenratec.Jalbedor.JobControl;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_AffectedJobElement : SmisProviderImpl
    {
        private List<CimProvider> providers = new List<CimProvider>
        {
            new CreateStoragePoolAffectedJobElementProvider(),
            new CreateElementFromStoragePoolAffectedJobElementProvider(),
        };

        internal override ICollection<CimProvider> GetProvidersForAssociators(CimObjectPath objectPath)
        {
            return this.providers;
        }
    }
}
