/*
 * Lists packages by building one PhysicalPackage instance per NasInfo from NasUtil, in list order.
 * An empty list gives an empty result.
 */
namespace Zenratec.Jalbedor.PhysicalPackage {
    using System.Collections.Generic;
    using Zenratec.Jalbedor.Cim;

    public class PhysicalPackageProvider : CimProvider {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath) {
            var cimInstances = new List<CimInstance>();

            foreach (var nas in NasUtil.GetNasInfoList()) {
                cimInstances.Add(new PhysicalPackage(nas).GetInstance());
            }

            return cimInstances;
        }
    }
}
