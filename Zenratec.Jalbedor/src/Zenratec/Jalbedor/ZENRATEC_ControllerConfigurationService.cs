/*
 * Routes enumeration and method invocation for this class to one masking-and-mapping controller
 * configuration provider.
 */
using System.Collections.Generic;
using Zenratec.Jalbedor.MaskingAndMapping;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_ControllerConfigurationService : SmisProviderImpl
    {
        private List<CimProvider> providers = new List<CimProvider>
        {
            new ControllerConfigurationServiceProvider(),
        };

        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return this.providers;
        }

        /// <summary>
        /// Index 0 is the only entry, so method calls reach the same provider that enumeration
        /// uses.
        /// </summary>
        internal override CimProvider GetProviderForInvokeMethod(CimObjectPath objectPath)
        {
            return this.providers[0];
        }
    }
}
