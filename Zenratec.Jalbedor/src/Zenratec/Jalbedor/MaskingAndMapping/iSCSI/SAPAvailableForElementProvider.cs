/*
 * Serves the link between iSCSI target endpoints and the SCSIProtocolControllers they serve.
 * Enumeration walks every NAS, every initiator of its iSCSI initiator map and every IQN of that
 * initiator's target. It pairs an endpoint for each IQN with the controller for that IQN and
 * initiator. Associators rebuilds the same pairs from either side. An endpoint path gives its
 * target IQN and NAS directly, and a controller path gives them through DeviceID and SystemName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using Zenratec.Lorvito.Plugin.Iscsi.Proto;
using Zenratec.Jalbedor.IscsiTargetPorts;
using Zenratec.Jalbedor.MaskingAndMapping;
using Zenratec.Jalbedor.MaskingAndMapping.iSCSI;

namespace Zenratec.Jalbedor.MaskingAndMapping.iSCSI
{
	public class SAPAvailableForElementProvider : CimProvider
	{
		public SAPAvailableForElementProvider (){}

		public override IList<CimInstance> EnumInstances (CimObjectPath classPath)
		{
			List<CimInstance> instances = new List<CimInstance>();

			foreach (NasInfo nas in NasUtil.GetNasInfoList())
			{
				foreach (var perInitiator in LorvitoClients.Get( nas ).GetIscsiInitiatorMap())
				{
					var initiatorIqn = perInitiator.Key;
					var targetInfo = perInitiator.Value;

					foreach(var iqnEntry in targetInfo.Iqn)
					{
						var targetIqn = iqnEntry.Value;
						var availableSAP = new iSCSIProtocolEndpoint( nas,
						                                             targetIqn);
						
						var managedElement = new SCSIProtocolController( nas,
						                                                 targetIqn,
						                                                 initiatorIqn );

						instances.Add( new SAPAvailableForElement( availableSAP, managedElement ).GetInstance() );
					}               
				}
			}

			return instances;
		}
		
		public override IList<CimInstance> Associators (CimObjectPath instancePath, string associationClass,
																 string resultClass, string role, string resultRole)
		{
			var instances = new List<CimInstance>();
			// Declared once and filled by whichever branch matches. The two Is checks test
			// different class names, so at most one branch runs for a given path.
			String targetIqn, systemName;

			if (iSCSIProtocolEndpoint.Is( instancePath ))
			{
				if (!CimSchemaUtil.IsAssignable(resultClass, typeof(SCSIProtocolController))) return instances;

				// ParseName yields the target IQN, and ParseSystemName yields the key for
				// NasUtil.GetNasInfo.
				iSCSIProtocolEndpoint.ParseName (ref instancePath, out targetIqn);
				iSCSIProtocolEndpoint.ParseSystemName (ref instancePath, out systemName);
				var nas = NasUtil.GetNasInfo( systemName );

				foreach(var perInitiator in LorvitoClients.Get(nas).GetIscsiInitiatorMap())
				{
					var initiatorIqn = perInitiator.Key;
					var tInfo = perInitiator.Value;
					// An initiator matches when any of its target IQNs equals the endpoint's; its
					// controller for that IQN is returned, as EnumInstances pairs them.
					if(tInfo.Iqn.Values.Contains(targetIqn))
					{
						var protocolController = new SCSIProtocolController( nas, 
																			targetIqn,
																		    initiatorIqn );
						instances.Add(protocolController.GetInstance());
					}
				}
			}

			if(SCSIProtocolController.Is(instancePath))
			{
				if (!CimSchemaUtil.IsAssignable(resultClass, typeof(iSCSIProtocolEndpoint))) return instances;
				string initiatorIqn, serialNumber;
				SCSIProtocolController.ParseDeviceID(in instancePath, out targetIqn, out initiatorIqn);
				SCSIProtocolController.ParseSystemName(in instancePath, out serialNumber);
				var nas = NasUtil.GetNasInfo( serialNumber );
				var targetInfo = LorvitoClients.Get(nas).GetIscsiTargetInfo(targetIqn);
				// The filter keeps only entries whose value equals the controller's own target
				// IQN, giving one endpoint per matching entry. For example, Iqn values "iqn.a" and
				// "iqn.b" with target "iqn.b" give a single endpoint for "iqn.b".
				foreach(var iqnEntry in targetInfo.Iqn.Where(entry => entry.Value == targetIqn))
				{
					var sap = new iSCSIProtocolEndpoint( nas, iqnEntry.Value );
					instances.Add( sap.GetInstance() );
				}
			}

			return instances;
		}
	}
}
