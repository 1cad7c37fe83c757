/*
 * Links a NAS's Array.StorageSystem, as group component, to one of its EthernetPort objects, as
 * part component, under class ZENRATEC_SystemDevice.
 */
namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class SystemDevice : Jalbedor.Cim.SystemDevice
    {

        public SystemDevice(Array.StorageSystem groupComponent, EthernetPort partComponent)
        {
            ClassName = "ZENRATEC_SystemDevice";
            GroupComponent = groupComponent;
            PartComponent = partComponent;
        }
    }
}
