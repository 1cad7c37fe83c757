/*
 * Associates a DiskDrive (antecedent) with a StorageExtent (dependent) under the class name
 * ZENRATEC_MediaPresent.
 */
namespace Zenratec.Jalbedor.DiskDriveLite
{
    public class MediaPresent: Zenratec.Jalbedor.Cim.MediaPresent
    {
        public MediaPresent(DiskDrive antecedent, StorageExtent dependent)
        {
            this.ClassName = "ZENRATEC_MediaPresent";

            this.Antecedent = antecedent;
            this.Dependent = dependent;
        }
    }
}
