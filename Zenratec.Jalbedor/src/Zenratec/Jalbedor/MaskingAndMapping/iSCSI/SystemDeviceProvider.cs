/*
 * Serves the link between each NAS's StorageSystem and its iSCSI protocol controllers. Enumeration
 * builds one StorageSystem per NAS and pairs it with a controller for every target IQN of every
 * initiator in the Lorvito iSCSI initiator map. Associators answers only from controller to
 * system; the system-to-controller direction logs a warning and returns an empty list.
 */
using System.Collections.Generic;
using log4net;
using Zenratec.Lorvito.Plugin.Iscsi.Proto;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.MaskingAndMapping;
using Zenratec.Jalbedor.MaskingAndMapping.iSCSI;

namespace Zenratec.Jalbedor.MaskingAndMapping.iSCSI
{
	public class SystemDeviceProvider : CimProvider
	{
		private static readonly ILog LOG = LogManager.GetLogger( typeof(SystemDeviceProvider) );

		public SystemDeviceProvider (){}

		public override IList<CimInstance> EnumInstances (CimObjectPath classPath)
		{
			List<CimInstance> instances = new List<CimInstance>();
			foreach (NasInfo nas in NasUtil.GetNasInfoList())
			{
				var storageSystem = new StorageSystem(nas);
				foreach (var perInitiator in LorvitoClients.Get( nas ).GetIscsiInitiatorMap())
				{
					var initiatorIqn = perInitiator.Key;
					// One controller per target IQN, as the controller provider lists them.
					foreach (var targetIqn in perInitiator.Value.Iqn.Values)
					{
						var controller = new SCSIProtocolController(nas,
													            targetIqn,
																initiatorIqn);

						instances.Add( new SystemDevice( storageSystem, controller ).GetInstance() );
					}
				}
			}

			return instances;
		}
		
		public override IList<CimInstance> Associators (CimObjectPath instancePath, string associationClass,
																 string resultClass, string role, string resultRole)
		{
			var instances = new List<CimInstance>();
			if(StorageSystem.Is(instancePath))
			{
				if (!CimSchemaUtil.IsAssignable(resultClass, typeof(SCSIProtocolController))) return instances;
				LOG.Warn("'StorageSystem' to 'SCSIProtocolController' is not implemented.");
			}

			if(SCSIProtocolController.Is(instancePath))
			{
				if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageSystem))) return instances;
				string systemName;
				// The value after "ZENRATEC:" in SystemName, held here as systemName, is the
				// serial passed to NasUtil.GetNasInfo. The result is the one StorageSystem of that
				// NAS.
				SCSIProtocolController.ParseSystemName(in instancePath, out systemName);
				var nas = NasUtil.GetNasInfo( systemName );
				instances.Add(new StorageSystem(nas).GetInstance());
			}

			return instances;
		}

	}
}
