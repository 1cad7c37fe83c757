/*
 * Serves the association between a NAS's StorageHardwareIDManagementService and the iSCSI
 * StorageHardwareIDs of its initiators, one per key of the Lorvito iSCSI initiator map.
 * Enumeration builds one service per NAS and pairs it with each initiator's ID. Associators works
 * in both directions from the object path alone. The service's Name gives the serial number, and
 * the ID's InstanceID gives it through its first part. NasUtil turns that serial into the NAS
 * whose client is queried.
 */
using System.Collections.Generic;
using Zenratec.Jalbedor.MaskingAndMapping;
using Zenratec.Jalbedor.MaskingAndMapping.iSCSI;
using log4net;

namespace Zenratec.Jalbedor.MaskingAndMapping.iSCSI
{
	public class ConcreteDependencyProvider2 : CimProvider
	{
		public ConcreteDependencyProvider2 (){}

		public override IList<CimInstance> EnumInstances (CimObjectPath classPath)
		{
			List<CimInstance> instances = new List<CimInstance>();

			foreach (NasInfo nas in NasUtil.GetNasInfoList())
			{
				var antecedent = new StorageHardwareIDManagementService( nas );
				var iscsiInitiatorMap = LorvitoClients.Get( nas ).GetIscsiInitiatorMap();
				
				foreach (string initiatorIqn in iscsiInitiatorMap.Keys)
				{
					var dependent = new StorageHardwareID( nas, initiatorIqn );
					instances.Add( new ConcreteDependency2( antecedent, dependent ).GetInstance() );
				}
			}

			return instances;
		}
		
		public override IList<CimInstance> Associators (CimObjectPath instancePath, string associationClass,
																 string resultClass, string role, string resultRole)
		{
			var instances = new List<CimInstance>();

			if (StorageHardwareIDManagementService.Is(instancePath))
			{
				if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageHardwareID))) return instances;
				
				string serialNumber;
				StorageHardwareIDManagementService.ParseName (in instancePath, out serialNumber);
				var nas = NasUtil.GetNasInfo( serialNumber );
				var iscsiInitiatorMap = LorvitoClients.Get( nas ).GetIscsiInitiatorMap();

				foreach (string initiatorIqn in iscsiInitiatorMap.Keys)
				{
					instances.Add( new StorageHardwareID( nas, initiatorIqn ).GetInstance() );
				}
			}

			// From an ID the result is always the one management service of its NAS, whether or
			// not the initiator is still in the map.
			if(StorageHardwareID.Is(instancePath))
			{
				if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageHardwareIDManagementService))) return instances;

				string serialNumber;
				string initiatorIqn;
				StorageHardwareID.ParseInstanceID(in instancePath, out serialNumber, out initiatorIqn);
				var nas = NasUtil.GetNasInfo( serialNumber );

				instances.Add( new StorageHardwareIDManagementService( nas ).GetInstance());
			}

			return instances;
		}
	}
}
