/*
 * Association placing an FC port, as part component, inside its storage system, as group
 * component, under the ZENRATEC class name.
 */
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.FCTargetPorts
{
    public class SystemDevice : Cim.SystemDevice
    {
        public SystemDevice(StorageSystem groupComponent, FCPort partComponent)
        {
            ClassName = "ZENRATEC_SystemDevice";
            GroupComponent = groupComponent;
            PartComponent = partComponent;
        }
    }
}
