/*
 * Associates a NAS StorageSystem (group) with a DiskDrive (part). It shares the class name
 * ZENRATEC_SystemDevice with SystemDevice2.
 */
namespace Zenratec.Jalbedor.DiskDriveLite
{
    public class SystemDevice1: Zenratec.Jalbedor.Cim.SystemDevice
    {
        public SystemDevice1(Array.StorageSystem groupComponent, DiskDrive partComponent)
        {
            this.ClassName = "ZENRATEC_SystemDevice";

            this.GroupComponent = groupComponent;
            this.PartComponent = partComponent;
        }
    }
}
