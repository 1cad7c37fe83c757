/*
 * Routes enumeration for this class to two physical-package providers, one from the disk-drive
 * area and one general; associators are not overridden here.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_PhysicalPackage : SmisProviderImpl
    {
        private List<CimProvider> providers = new List<CimProvider>
        {
            new Zenratec.Jalbedor.DiskDriveLite.PhysicalPackageProvider(), 
            new Zenratec.Jalbedor.PhysicalPackage.PhysicalPackageProvider(),
        };

        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return this.providers;
        }
    }
}
