/*
 * Serves the association between each NAS's storage system and the volumes for its LUNs.
 * EnumInstances creates one association for each LUN that the NAS client reports. Associators
 * starts from a volume path and returns the owning storage system. An empty list is returned when
 * the requested result class cannot hold a storage system.
 */
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;

namespace Zenratec.Jalbedor.BlockServices {
	public class SystemDeviceProvider : CimProvider {
		private static readonly ILog LOG = LogManager.GetLogger(typeof(SystemDeviceProvider));

		public override IList<CimInstance> EnumInstances(CimObjectPath classPath) {
			List<CimInstance> list = new List<CimInstance>();

			foreach (NasInfo nas in NasUtil.GetNasInfoList()) {
				// One storage system per NAS is shared by the associations of all its LUNs.
				Jalbedor.Array.StorageSystem storageSystem = new Jalbedor.Array.StorageSystem(nas);

				foreach (LunInfo lun in LorvitoClients.Get(nas).GetLunList()) {
					// The index-only constructor fills just the key properties, which is all the
					// association references need.
					StorageVolume storageVolume = new StorageVolume(nas, lun.Index);
					list.Add(new SystemDevice(storageSystem, storageVolume).GetInstance());
				}
			}

			return list;
		}

		public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole) {
			List<CimInstance> list = new List<CimInstance>();

			if (Jalbedor.Array.StorageSystem.Is(instancePath)) {
				if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageVolume))) {
					return list;
				}

				LOG.Warn("'StorageSystem' to 'StorageVolume' is not implemented.");
			}

			if (StorageVolume.Is(instancePath)) {
				if (!CimSchemaUtil.IsAssignable(resultClass, typeof(Jalbedor.Array.StorageSystem))) {
					return list;
				}

				// Only the serial is used to find the owning system; the parsed LUN index plays no
				// part in the result.
				StorageVolume.ParseDeviceID(instancePath, out string serialNumber, out uint lunIndex);
				NasInfo nas = NasUtil.GetNasInfo(serialNumber);
				list.Add(new Jalbedor.Array.StorageSystem(nas).GetInstance());
			}

			return list;
		}
	}
}
