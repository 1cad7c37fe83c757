/*
 * Represents the link between one storage system and one SCSI protocol controller, filling in the
 * class name and both association ends when it is constructed.
 */
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;


namespace Zenratec.Jalbedor.MaskingAndMapping.FC
{
    public class SystemDevice : Cim.SystemDevice
    {
        public SystemDevice(StorageSystem groupComponent, SCSIProtocolController partComponent)
        {
            this.ClassName = "ZENRATEC_SystemDevice";
            this.GroupComponent = groupComponent;
            this.PartComponent = partComponent;
        }
    }
} // namespace Zenratec.Jalbedor.MaskingAndMapping.FC
