/*
 * Routes enumeration and associator queries for this class to a single software provider, held in
 * one list that both overrides return.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_InstalledSoftwareIdentity : SmisProviderImpl
    {
        private List<CimProvider> providers = new List<CimProvider>
        {
            new Zenratec.Jalbedor.Software.InstalledSoftwareIdentityProvider(), 
        };

        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return this.providers;
        }

        /// <summary>
        /// Same one-entry list as enumeration.
        /// </summary>
        internal override ICollection<CimProvider> GetProvidersForAssociators(CimObjectPath objectPath)
        {
            return this.providers;
        }
    }
}
