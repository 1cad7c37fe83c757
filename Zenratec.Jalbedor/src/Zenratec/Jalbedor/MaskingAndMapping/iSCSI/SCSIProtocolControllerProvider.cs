/*
 * Lists and fetches the iSCSI protocol controllers of every NAS, one per target IQN of each
 * initiator in the Lorvito iSCSI initiator map. GetInstance rebuilds the controller from the
 * path's DeviceID and SystemName alone. It does not call the Lorvito client, so the pair is not
 * checked against the NAS's current targets.
 */
using System;
using System.Collections.Generic;
using log4net;
using Zenratec.Lorvito.Plugin.Iscsi.Proto;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.MaskingAndMapping;
using Zenratec.Jalbedor.MaskingAndMapping.iSCSI;

namespace Zenratec.Jalbedor.MaskingAndMapping.iSCSI
{
	public class SCSIProtocolControllerProvider : CimProvider
	{
		public SCSIProtocolControllerProvider() {}

		public override IList<CimInstance> EnumInstances (CimObjectPath classPath)
		{
			List<CimInstance> instances = new List<CimInstance>();

			foreach (NasInfo nas in NasUtil.GetNasInfoList())
			{
				foreach (var perInitiator in LorvitoClients.Get( nas ).GetIscsiInitiatorMap())
				{
					var initiatorIqn = perInitiator.Key;
					var targetInfo = perInitiator.Value;
					foreach(var targetIqn in targetInfo.Iqn.Values)
					{
						var controller = new SCSIProtocolController( nas, targetIqn, initiatorIqn );
						instances.Add( controller.GetInstance() );
					}
				}
			}

			return instances;
		}

		public override CimInstance GetInstance(CimObjectPath instancePath)
		{
			String targetIqn, initiatorIqn, serialNumber;
			SCSIProtocolController.ParseDeviceID(in instancePath, out targetIqn, out initiatorIqn);
			// A SystemName without "ZENRATEC:", or a DeviceID without "|", throws a
			// ProviderException here.
			SCSIProtocolController.ParseSystemName(in instancePath, out serialNumber);
			
			var nas = NasUtil.GetNasInfo( serialNumber );
			var spc = new SCSIProtocolController( nas, targetIqn, initiatorIqn );
			
			return spc.GetInstance();
		}
	}
}
