/*
 * Hides one LUN from the target of the first given SCSIProtocolController. It disables the LUN on
 * that target IQN and then unmaps it, the reverse of the expose order. It echoes the input
 * controllers back and returns 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zenratec.Lorvito.Plugin.Iscsi.Proto;
using Zenratec.Lorvito.Plugin.Storage.Proto;

namespace Zenratec.Jalbedor.MaskingAndMapping.iSCSI
{
	internal class HidePathsHandlerDelegate : HidePathsHandler.Delegate
	{
		public HidePathsHandlerDelegate(NasInfo nas) : base(nas) {}

		public override int Invoke (IDictionary<string, CimData> input, IDictionary<string, CimData> output)
		{
			var names = (List<string>) input["LUNames"];
			var pcs = (List<CimObjectPath>) input["ProtocolControllers"];
			var pc0 = pcs[0];
			string targetIqn;
			string initiatorIqn;
			SCSIProtocolController.ParseDeviceID( in pc0, out targetIqn, out initiatorIqn );

			var lorvito = LorvitoClients.Get(this.nas);
			var lun = ControllerConfigurationService.FindLun( nas, names );
			
			lorvito.DisableIscsiLun( lun.Index, targetIqn );
			lorvito.UnmapLunFromIscsiTarget( lun.Index, targetIqn );

			output["ProtocolControllers"] = pcs;
			return 0;
		}
	}
}
