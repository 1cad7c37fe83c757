/*
 * Serves the association between packages and storage systems, with data taken from NasUtil.
 * Enumeration builds one association per NasInfo. Each association pairs a PhysicalPackage and a
 * StorageSystem made from that same NasInfo. Associators walks from a given instance path to the
 * opposite endpoint.
 */
namespace Zenratec.Jalbedor.PhysicalPackage {
    using System.Collections.Generic;
    using Zenratec.Jalbedor.Array;
    using Zenratec.Jalbedor.Cim;
    using log4net;

    public class ComputerSystemPackageProvider : CimProvider {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(ComputerSystemPackageProvider));

        public override IList<CimInstance> EnumInstances(CimObjectPath classPath) {
            var cimInstances = new List<CimInstance>();

            foreach (var nas in NasUtil.GetNasInfoList()) {
                var antecedent = new PhysicalPackage(nas);
                var dependent = new StorageSystem(nas);
                cimInstances.Add(new ComputerSystemPackage(antecedent, dependent).GetInstance());
            }

            return cimInstances;
        }

        public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole) {
            var result = new List<CimInstance>();
            
            // Only the StorageSystem-to-PhysicalPackage direction yields results. A
            // PhysicalPackage path always returns an empty list, with a warning when IsAssignable
            // accepts the result class.
            if (PhysicalPackage.Is(instancePath)) {
                // When IsAssignable rejects the result class, the call returns early and logs
                // nothing.
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageSystem)))
                    return result;

                LOG.Warn("'PhysicalPackage' to 'StorageSystem' is not implemented.");
            } else if (StorageSystem.Is(instancePath)) {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(PhysicalPackage)))
                    return result;

                string serialNumber;
                // Extracts the serial number from the path so the matching NasInfo can be looked up.
                StorageSystem.ParseName(in instancePath, out serialNumber);

                // The serial number parsed from the path selects the single NasInfo, so the result
                // holds at most one package.
                var nas = NasUtil.GetNasInfo(serialNumber);
                result.Add(new PhysicalPackage(nas).GetInstance());
            }

            // A path that matches neither class also gets the empty list.
            return result;
        }
    }
}
