/*
 * Serves the link between each iSCSI initiator's StorageHardwareID and its NAS's
 * StorageClientSettingData. Enumeration makes one setting object per NAS and pairs it with an ID
 * for every key of that NAS's iSCSI initiator map, so all initiators of a NAS share the same
 * setting. Associators resolves an ID to its NAS's setting; the setting-to-ID direction only logs
 * a warning and returns an empty list.
 */
using System.Collections.Generic;
using log4net;
using Zenratec.Jalbedor.MaskingAndMapping;
using Zenratec.Jalbedor.MaskingAndMapping.iSCSI;

namespace Zenratec.Jalbedor.MaskingAndMapping.iSCSI
{
	public class ElementSettingDataProvider : CimProvider
	{
		private static readonly ILog LOG = LogManager.GetLogger( typeof(ElementSettingDataProvider) );

		public ElementSettingDataProvider(){}

		public override IList<CimInstance> EnumInstances (CimObjectPath classPath)
		{
			List<CimInstance> instances = new List<CimInstance>();

			foreach (NasInfo nas in NasUtil.GetNasInfoList())
			{
				var settingData = new StorageClientSettingData(nas);
				var iscsiInitiatorMap = LorvitoClients.Get( nas ).GetIscsiInitiatorMap();
				
				foreach (string initiatorIqn in iscsiInitiatorMap.Keys)
				{
					var managedElement = new StorageHardwareID(nas, initiatorIqn);
					instances.Add( new ElementSettingData( managedElement, settingData ).GetInstance() );
				}
			}

			return instances;
		}
		
		public override IList<CimInstance> Associators (CimObjectPath instancePath, string associationClass,
																 string resultClass, string role, string resultRole)
		{
			var instances = new List<CimInstance>();

			if (StorageHardwareID.Is(instancePath))
			{
				if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageClientSettingData))) return instances;
				
				string systemName;
				string initiatorIqn;
				// The first out value is the NAS serial from the InstanceID; here it is held as
				// systemName and passed to NasUtil.GetNasInfo.
				StorageHardwareID.ParseInstanceID(in instancePath, out systemName, out initiatorIqn);
				var nas = NasUtil.GetNasInfo( systemName );

				instances.Add( new StorageClientSettingData( nas ).GetInstance() );
			}
			
			if (StorageClientSettingData.Is(instancePath))
			{
				if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageHardwareID))) return instances;
				LOG.Warn("'StorageClientSettingData' to 'StorageHardwareID' is not implemented.");
			}

			return instances;
		}
	}
}
