/*
 * Serves one storage volume setting per NAS. EnumInstances derives the redundancy from the
 * enclosure info the NAS client reports. GetInstance instead rebuilds the redundancy from the tag
 * parsed out of the InstanceID.
 */
using Zenratec.Jalbedor.Array;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.BlockServices {
	public class StorageVolumeSettingProvider : CimProvider {
		public override IList<CimInstance> EnumInstances(CimObjectPath classPath) {
			List<CimInstance> instances = new List<CimInstance>();

			foreach (NasInfo nas in NasUtil.GetNasInfoList()) {
				Redundancy redundancy = new Redundancy(LorvitoClients.Get(nas).GetEnclosureInfo());

				instances.Add(new StorageVolumeSetting(nas, redundancy).GetInstance());
			}

			return instances;
		}

		public override CimInstance GetInstance(CimObjectPath instancePath) {
			StorageVolumeSetting.ParseInstanceID(in instancePath, out string serialNumber, out string tag);

			// No client call is made here; the redundancy comes only from the tag in the path.
			return new StorageVolumeSetting(NasUtil.GetNasInfo(serialNumber), new Redundancy(tag)).GetInstance();
		}
	}
}
