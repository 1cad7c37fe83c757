/*
 * Builds one association instance linking a physical package to a storage system. The constructor
 * sets the class name and both endpoints.
 */
namespace Zenratec.Jalbedor.PhysicalPackage {
    using Zenratec.Jalbedor.Array;
    using Zenratec.Jalbedor.Cim;

    public class ComputerSystemPackage : Zenratec.Jalbedor.Cim.ComputerSystemPackage {
        public ComputerSystemPackage(PhysicalPackage antecedent, StorageSystem dependent) {
            ClassName = "ZENRATEC_ComputerSystemPackage";
            Antecedent = antecedent;
            Dependent = dependent;
        }
    }
}
