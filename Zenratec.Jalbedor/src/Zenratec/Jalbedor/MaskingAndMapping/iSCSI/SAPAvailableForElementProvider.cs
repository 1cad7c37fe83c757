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
	/// <summary>
	/// Pairs each target IQN of an initiator with both an endpoint and a protocol controller.
	/// </summary>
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
					var initiatorWwpn = perInitiator.Key;
					var targetInfo = perInitiator.Value;

					foreach(var ipsEntryPair in targetInfo.Iqn)
					{
						var ips = ipsEntryPair.Value;
						var availableSAP = new iSCSIProtocolEndpoint( nas,
						                                             ips);
						
						var managedElement = new SCSIProtocolController( nas,
						                                                 ips,
						                                                 initiatorWwpn );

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
			String ips, systemName;

			if (iSCSIProtocolEndpoint.Is( instancePath ))
			{
				if (!CimSchemaUtil.IsAssignable(resultClass, typeof(SCSIProtocolController))) return instances;

				// The endpoint path gives the target IQN and the appliance it belongs to.
				iSCSIProtocolEndpoint.ParseName (ref instancePath, out ips);
				iSCSIProtocolEndpoint.ParseSystemName (ref instancePath, out systemName);
				var nas = NasUtil.GetNasInfo( systemName );

				foreach(var perInitiator in LorvitoClients.Get(nas).GetIscsiInitiatorMap())
				{
					var initiatorWwpn = perInitiator.Key;
					var tInfo = perInitiator.Value;
					// An initiator matches when any of its target IQNs equals the endpoint's; its
					// controller for that IQN is returned, as EnumInstances pairs them.
					if(tInfo.Iqn.Values.Contains(ips))
					{
						foreach(var ipsEntry in tInfo.Iqn.Where(entry => entry.Value == ips))
						{
							var protocolController = new SCSIProtocolController( nas, 
																				ipsEntry.Value,
																			    initiatorWwpn );
							instances.Add(protocolController.GetInstance());
						}
					}
				}
			}

			if(SCSIProtocolController.Is(instancePath))
			{
				if (!CimSchemaUtil.IsAssignable(resultClass, typeof(iSCSIProtocolEndpoint))) return instances;
				string initiatorWwpn, serialNumber;
				// ParseDeviceID returns the target part first, so initiatorWwpn holds the target
				// IQN here and ips holds the initiator.
				SCSIProtocolController.ParseDeviceID(in instancePath, out initiatorWwpn, out ips);
				SCSIProtocolController.ParseSystemName(in instancePath, out serialNumber);
				var nas = NasUtil.GetNasInfo( serialNumber );
				// Target lookup keyed by the first DeviceID segment.
				var targetInfo = LorvitoClients.Get(nas).GetIscsiTargetInfo(initiatorWwpn);
				foreach(var ipsEntry in targetInfo.Iqn.Where(entry => entry.Value == initiatorWwpn))
				{
					var sap = new iSCSIProtocolEndpoint( nas, ipsEntry.Value );
					instances.Add( sap.GetInstance() );
				}
			}

			return instances;
		}
	}
}
