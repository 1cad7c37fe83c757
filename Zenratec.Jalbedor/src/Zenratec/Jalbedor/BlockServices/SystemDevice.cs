/*
 * Pairs a storage system and one of its storage volumes as the group and part of a system-device
 * association.
 */
using System;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.BlockServices {
	public class SystemDevice : Cim.SystemDevice {
		public SystemDevice(Jalbedor.Array.StorageSystem groupComponent, StorageVolume partComponent) {
			ClassName = "ZENRATEC_SystemDevice";
			GroupComponent = groupComponent;
			PartComponent = partComponent;
		}
	}
}
