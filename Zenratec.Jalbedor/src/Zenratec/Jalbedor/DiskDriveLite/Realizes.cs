/*
 * Ties a PhysicalPackage (antecedent) to a DiskDrive (dependent) under the class name
 * ZENRATEC_Realizes.
 */
namespace Zenratec.Jalbedor.DiskDriveLite
{
    public class Realizes: Zenratec.Jalbedor.Cim.Realizes
    {
        public Realizes(PhysicalPackage antecedent, DiskDrive dependent)
        {
            this.ClassName = "ZENRATEC_Realizes";

            this.Antecedent = antecedent;
            this.Dependent = dependent;
        }
    }
}
