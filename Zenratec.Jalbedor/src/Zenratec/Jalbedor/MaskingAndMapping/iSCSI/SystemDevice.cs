/*
 * Association object that places one iSCSI SCSIProtocolController, as PartComponent, inside the
 * StorageSystem of its NAS, as GroupComponent, under the ZENRATEC_SystemDevice class.
 */
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;
using Zenratec.Jalbedor.MaskingAndMapping;
using Zenratec.Jalbedor.MaskingAndMapping.iSCSI;
using log4net;

namespace Zenratec.Jalbedor.MaskingAndMapping.iSCSI
{
	public class SystemDevice : Zenratec.Jalbedor.Cim.SystemDevice
	{
		public SystemDevice(StorageSystem groupComponent, SCSIProtocolController partComponent)
		{
			ClassName = "ZENRATEC_SystemDevice";
			GroupComponent = groupComponent;
			PartComponent = partComponent;
		}
	}
}
