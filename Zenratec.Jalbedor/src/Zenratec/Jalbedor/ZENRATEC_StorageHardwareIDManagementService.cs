/*
 * Routes the storage hardware ID management service to one masking and mapping provider for
 * enumeration and method invocation. Get-instance is not overridden, so it uses the base class.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_StorageHardwareIDManagementService : SmisProviderImpl
    {
        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return providers;
        }

        /// <summary>
        /// Index 0 is returned whatever the path.
        /// </summary>
        internal override CimProvider GetProviderForInvokeMethod(CimObjectPath objectPath)
        {
            return providers[0];
        }

        private readonly List<CimProvider> providers = new List<CimProvider>()
        {
            new MaskingAndMapping.StorageHardwareIDManagementServiceProvider(),
        };
    }
}
