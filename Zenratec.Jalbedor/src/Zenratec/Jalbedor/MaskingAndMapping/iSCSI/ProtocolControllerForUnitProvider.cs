/*
 * Serves the link between iSCSI protocol controllers and the StorageVolumes mapped through them.
 * Enumeration walks each NAS and each initiator in its iSCSI initiator map. It builds one
 * controller from that initiator's MainIqn and adds one association for every LUN index in the
 * target's MappedLun. Associators goes from a controller to the volumes of its target's mapped
 * LUNs. It also goes from a volume to the controllers whose target index appears among the LUN's
 * MappingTarget keys.
 */
using System;
using System.Collections.Generic;
using Zenratec.Jalbedor.MaskingAndMapping;
using Zenratec.Jalbedor.MaskingAndMapping.iSCSI;
using Zenratec.Jalbedor.BlockServices;
using Zenratec.Lorvito.Plugin.Iscsi.Proto;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using log4net;

namespace Zenratec.Jalbedor.MaskingAndMapping.iSCSI
{
	public class ProtocolControllerForUnitProvider : CimProvider
	{
		public ProtocolControllerForUnitProvider() {}

		public override IList<CimInstance> EnumInstances (CimObjectPath classPath)
		{
			List<CimInstance> instances = new List<CimInstance>();

			foreach (NasInfo nas in NasUtil.GetNasInfoList())
			{
				foreach (var perInitiator in LorvitoClients.Get( nas ).GetIscsiInitiatorMap())
				{
					var initiatorIqn = perInitiator.Key;
					var targetInfo = perInitiator.Value;
					// The controller is built from the target's MainIqn, one controller per
					// initiator.
					var protocolController = new SCSIProtocolController( nas, targetInfo.MainIqn, initiatorIqn );
					foreach (uint lunIndex in targetInfo.MappedLun)
					{
						var storageVolume = new StorageVolume( nas, lunIndex );
						instances.Add( new ProtocolControllerForUnit( protocolController, storageVolume ).GetInstance() );
					}
				}
			}

			return instances;
		}

		public override IList<CimInstance> Associators (CimObjectPath instancePath, string associationClass,
																 string resultClass, string role, string resultRole)
		{
			var instances = new List<CimInstance>();
			
			if (SCSIProtocolController.Is( instancePath ))
			{
				if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageVolume))) return instances;
				
				String targetIqn, serialNumber;
				// Only the target IQN is kept from DeviceID.
				SCSIProtocolController.ParseDeviceID(in instancePath, out targetIqn, out _);
				SCSIProtocolController.ParseSystemName(in instancePath, out serialNumber);
				
				var nas = NasUtil.GetNasInfo( serialNumber );
				var api = LorvitoClients.Get(nas);
				
				// The target is looked up by IQN alone, so every initiator on that target gets the
				// same volumes. Each LUN index is fetched again so the volume is built from full
				// LunInfo.
				foreach (uint lunIndex in api.GetIscsiTargetInfo( targetIqn ).MappedLun)
				{
					LunInfo li = api.GetLunInfo( lunIndex );
					instances.Add( new StorageVolume( nas, li ).GetInstance() );
				}
			}
			
			if (StorageVolume.Is( instancePath ))
			{
				if (!CimSchemaUtil.IsAssignable(resultClass, typeof(SCSIProtocolController))) return instances;
				
				String serialNumber; uint lunIndex;
				StorageVolume.ParseDeviceID(ref instancePath, out serialNumber, out lunIndex);
				var nas = NasUtil.GetNasInfo( serialNumber );
				var api = LorvitoClients.Get( nas );
				IscsiLunInfo iscsiLunInfo = api.GetIscsiLunInfo( lunIndex );
				foreach ( var perInitiator in api.GetIscsiInitiatorMap())
				{
					var initiatorIqn = perInitiator.Key;
					var targetInfo = perInitiator.Value;
					// MappingTarget keys are compared with the target's Index, not its IQN. For
					// example, a LUN with key 2 yields controllers for every initiator whose
					// target has Index 2.
					if(iscsiLunInfo.MappingTarget.ContainsKey(targetInfo.Index))
					{
					var protocolController = new SCSIProtocolController( nas, targetInfo.MainIqn, initiatorIqn );
					instances.Add( protocolController.GetInstance() );
					}
				}
			}

			return instances;
		}
	}
}
