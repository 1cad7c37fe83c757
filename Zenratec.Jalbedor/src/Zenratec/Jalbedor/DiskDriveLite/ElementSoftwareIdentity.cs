/*
 * Links a disk's SoftwareIdentity (antecedent) to its DiskDrive (dependent) under the class name
 * ZENRATEC_ElementSoftwareIdentity.
 */
namespace Zenratec.Jalbedor.DiskDriveLite
{
    public class ElementSoftwareIdentity: Zenratec.Jalbedor.Cim.ElementSoftwareIdentity
    {
        public ElementSoftwareIdentity(SoftwareIdentity antecedent, DiskDrive dependent)
        {
            this.ClassName = "ZENRATEC_ElementSoftwareIdentity";

            this.Antecedent = antecedent;
            this.Dependent = dependent;
        }
    }
}
