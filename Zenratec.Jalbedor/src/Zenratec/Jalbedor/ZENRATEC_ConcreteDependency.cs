/*
 * Routes enumeration and associator queries for this class to five providers: one iSCSI
 * target-port provider and two each for FC and iSCSI masking.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_ConcreteDependency : SmisProviderImpl
    {
        /// <summary>
        /// Both overrides hand out this one list, so adding or removing a provider here changes
        /// both routes; the order below is the order the list yields.
        /// </summary>
        private List<CimProvider> providers = new List<CimProvider>
        {
            new Zenratec.Jalbedor.IscsiTargetPorts.ConcreteDependencyProvider(), 
            new Zenratec.Jalbedor.MaskingAndMapping.FC.ConcreteDependencyProvider1(), 
            new Zenratec.Jalbedor.MaskingAndMapping.FC.ConcreteDependencyProvider2(), 
            new Zenratec.Jalbedor.MaskingAndMapping.iSCSI.ConcreteDependencyProvider1(), 
            new Zenratec.Jalbedor.MaskingAndMapping.iSCSI.ConcreteDependencyProvider2(), 
        };

        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return this.providers;
        }

        internal override ICollection<CimProvider> GetProvidersForAssociators(CimObjectPath objectPath)
        {
            return this.providers;
        }
    }
}
