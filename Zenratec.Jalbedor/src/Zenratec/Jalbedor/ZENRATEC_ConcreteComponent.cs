/*
 * Routes enumeration and associator queries for this class to two providers, one for disk drives
 * and one for extent composition.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_ConcreteComponent : SmisProviderImpl
    {
        /// <summary>
        /// Both overrides return this list itself, so both see the same providers in this order.
        /// </summary>
        private List<CimProvider> providers = new List<CimProvider>
        {
            new Zenratec.Jalbedor.DiskDriveLite.ConcreteComponentProvider(), 
            new Zenratec.Jalbedor.ExtentComposition.ConcreteComponentProvider(), 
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
