/*
 * Serves CIM storage volume instances from the LUN lists that each NAS's client reports.
 * EnumInstances walks every NAS and every LUN. GetInstance decodes the serial and LUN index from
 * the DeviceID and fetches only that LUN.
 */
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Array;


namespace Zenratec.Jalbedor.BlockServices {
	public class StorageVolumeProvider : CimProvider {
		public override System.Collections.Generic.IList<CimInstance> EnumInstances(CimObjectPath classPath) {
			System.Collections.Generic.List<CimInstance> list = new System.Collections.Generic.List<CimInstance>();

			foreach (NasInfo nas in NasUtil.GetNasInfoList()) {
				foreach (LunInfo lun in LorvitoClients.Get(nas).GetLunList()) {
					list.Add(new StorageVolume(nas, lun).GetInstance());
				}
			}

			return list;
		}

		public override CimInstance GetInstance(CimObjectPath instancePath) {
			StorageVolume.ParseDeviceID(instancePath, out string serialNumber, out uint lunIndex);

			NasInfo nas = NasUtil.GetNasInfo(serialNumber);

			try {
				LunInfo lun = LorvitoClients.Get(nas).GetLunInfo(lunIndex);

				return new StorageVolume(nas, lun).GetInstance();
			} catch (LorvitoClientException ex) {
				// Only a missing LUN is turned into a CIM NotFound error; any other client error
				// code is rethrown.
				if (ex.ErrorCode == Zenratec.Lorvito.Plugin.Proto.StatusCode.ErrorLunNotExist) {
					throw new ProviderException($"No such LUN({lunIndex}).", CimStatus.NotFound);
				}

				throw ex;
			}
		}
	}
}
