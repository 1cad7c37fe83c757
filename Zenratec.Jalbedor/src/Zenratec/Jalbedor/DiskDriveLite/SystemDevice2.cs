/*
 * Associates a NAS StorageSystem (group) with a StorageExtent (part), under the same
 * ZENRATEC_SystemDevice class name as SystemDevice1.
 */
namespace Zenratec.Jalbedor.DiskDriveLite
{
    public class SystemDevice2: Zenratec.Jalbedor.Cim.SystemDevice
    {
        public SystemDevice2(Array.StorageSystem groupComponent, StorageExtent partComponent)
        {
            this.ClassName = "ZENRATEC_SystemDevice";

            this.GroupComponent = groupComponent;
            this.PartComponent = partComponent;
        }
    }
}
