/*
 * Routes enumeration and associator queries for this class to an FC and an iSCSI target-port
 * provider, both drawn from one list.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_DeviceSAPImplementation : SmisProviderImpl
    {
        private List<CimProvider> providers = new List<CimProvider>
        {
            new Zenratec.Jalbedor.FCTargetPorts.DeviceSAPImplementationProvider(),
            new Zenratec.Jalbedor.IscsiTargetPorts.DeviceSAPImplementationProvider()
        };

        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return this.providers;
        }
        /// <summary>
        /// Returns the same list as enumeration, so both routes name the same providers.
        /// </summary>
        internal override ICollection<CimProvider> GetProvidersForAssociators(CimObjectPath objectPath)
        {
            return this.providers;
        }
    }
}
