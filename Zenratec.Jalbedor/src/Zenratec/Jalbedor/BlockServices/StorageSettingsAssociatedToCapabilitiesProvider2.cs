/*
 * Builds association instances that link each NAS's primordial storage setting to its primordial
 * storage capabilities, one per pool type. EnumInstances pairs every NAS reported by NasUtil with
 * every pool type in PrimordialStoragePool.AllTypes. Associators starts from a setting path,
 * parses the NAS id out of it and returns capabilities for every pool type of that NAS. References
 * starts from a capabilities path, parses both the NAS id and the pool type, and rebuilds the
 * single association for that pair.
 */
using log4net;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.BlockServices;
using Zenratec.Jalbedor.Cim;
using System;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.BlockServices {
	public class StorageSettingsAssociatedToCapabilitiesProvider2 : CimProvider {
		private static readonly ILog LOG = LogManager.GetLogger(typeof(StorageSettingsAssociatedToCapabilitiesProvider2));

		public override IList<CimInstance> EnumInstances(CimObjectPath classPath) {
			List<CimInstance> list = new List<CimInstance>();

			foreach (NasInfo nas in NasUtil.GetNasInfoList()) {
				// The setting depends only on the NAS, so one is built per NAS and shared by the
				// associations for all of its pool types.
				PrimordialStorageSetting setting = new PrimordialStorageSetting(nas);

				foreach (PrimordialStoragePool.Type type in PrimordialStoragePool.AllTypes) {
					PrimordialStorageCapabilities caps = new PrimordialStorageCapabilities(type, nas);

					// Each NAS yields one instance per pool type, so 2 NAS and 3 pool types give 6
					// instances.
					list.Add(new StorageSettingsAssociatedToCapabilities2(caps, setting).GetInstance());
				}
			}

			return list;
		}

		public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole) {
			List<CimInstance> list = new List<CimInstance>();

			if (PrimordialStorageCapabilities.Is(instancePath)) {
				if (!CimSchemaUtil.IsAssignable(resultClass, typeof(PrimordialStorageSetting))) {
					return list;
				}

				LOG.Warn("'PrimordialStorageCapabilities' to 'PrimordialStorageSetting' is not implemented.");
			}

			if (PrimordialStorageSetting.Is(instancePath)) {
				// An empty list is returned when the requested result class cannot hold
				// capabilities, before any NAS lookup is done.
				if (!CimSchemaUtil.IsAssignable(resultClass, typeof(PrimordialStorageCapabilities))) {
					return list;
				}

				// The NAS id embedded in the setting's InstanceID is the only key needed, because
				// capabilities are produced for every pool type of that NAS.
				PrimordialStorageSetting.ParseInstanceID(instancePath, out string nasId);
				NasInfo nas = NasUtil.GetNasInfo(nasId);

				foreach (PrimordialStoragePool.Type type in PrimordialStoragePool.AllTypes) {
					PrimordialStorageCapabilities caps = new PrimordialStorageCapabilities(type, nas);

					list.Add(caps.GetInstance());
				}
			}

			return list;
		}

		public override IList<CimInstance> References(CimObjectPath instancePath, string resultClass, string role) {
			List<CimInstance> list = new List<CimInstance>();

			if (PrimordialStorageCapabilities.Is(instancePath)) {
				// Both the NAS and the pool type are decoded here, so exactly one association is
				// rebuilt, and its setting side comes from the same NAS.
				PrimordialStorageCapabilities.ParseInstanceID(instancePath, out string nasId, out PrimordialStoragePool.Type type);
				NasInfo nas = NasUtil.GetNasInfo(nasId);

				PrimordialStorageCapabilities caps = new PrimordialStorageCapabilities(type, nas);
				PrimordialStorageSetting setting = new PrimordialStorageSetting(nas);
				list.Add(new StorageSettingsAssociatedToCapabilities2(caps, setting).GetInstance());
			}

			if (PrimordialStorageSetting.Is(instancePath)) {
				LOG.Warn("References to 'PrimordialStorageSetting' is not implemented.");
			}

			return list;
		}
	}
}
