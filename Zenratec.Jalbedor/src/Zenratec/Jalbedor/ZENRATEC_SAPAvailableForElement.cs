/*
 * Serves both enumerate-instances and associators requests for this class from one FC and one
 * iSCSI masking and mapping provider.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_SAPAvailableForElement : SmisProviderImpl
    {
        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return providers;
        }

        internal override ICollection<CimProvider> GetProvidersForAssociators(CimObjectPath objectPath)
        {
            return providers;
        }

        /// <summary>
        /// Both overrides return this same list instance, so a provider added here takes part in
        /// both kinds of request.
        /// </summary>
        private readonly List<CimProvider> providers = new List<CimProvider>()
        {
            new MaskingAndMapping.FC.SAPAvailableForElementProvider(),
            new MaskingAndMapping.iSCSI.SAPAvailableForElementProvider(),
        };
    }
}
