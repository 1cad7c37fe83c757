/*
 * Routes enumeration and associator queries for this class to two iSCSI target-port providers held
 * in one list.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_BindsTo : SmisProviderImpl
    {
        private List<CimProvider> providers = new List<CimProvider>
        {
            new Zenratec.Jalbedor.IscsiTargetPorts.BindsToProvider1(), 
            new Zenratec.Jalbedor.IscsiTargetPorts.BindsToProvider2(), 
        };

        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return this.providers;
        }

        /// <summary>
        /// Same list and same order as enumeration, returned without copying.
        /// </summary>
        internal override ICollection<CimProvider> GetProvidersForAssociators(CimObjectPath objectPath)
        {
            return this.providers;
        }
    }
}
