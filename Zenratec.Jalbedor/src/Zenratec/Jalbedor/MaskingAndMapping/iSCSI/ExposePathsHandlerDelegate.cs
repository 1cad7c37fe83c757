/*
 * Carries out the iSCSI steps of exposing and modifying paths for one NAS, using the Lorvito
 * client and the NAS IP taken at construction. CreateSpc makes a new target on the LUN's
 * controller, admits each requested initiator, maps and enables the LUN, then connects the target.
 * It returns one SCSIProtocolController path per initiator. ModifySpc instead reuses the target
 * named by the first given controller, checks it through ValidateTarget and maps the LUN there.
 * Both find the LUN from LUNames through ControllerConfigurationService.FindLun, and both return 0
 * with the paths in output["ProtocolControllers"].
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using Zenratec.Lorvito.Plugin.Iscsi.Proto;
using Zenratec.Lorvito.Plugin.Storage.Proto;

namespace Zenratec.Jalbedor.MaskingAndMapping.iSCSI
{
	internal class ExposePathsHandlerDelegate : ExposePathsHandler.Delegate
	{
		private static readonly ILog LOG = LogManager.GetLogger( typeof(ExposePathsHandlerDelegate) );
	
		private LorvitoClient lorvito;
		private string nasIp;
	
		public ExposePathsHandlerDelegate(NasInfo nas) : base(nas)
		{
			this.lorvito = LorvitoClients.Get(nas);
			this.nasIp = nas.Ip;
		}
	
		public override int CreateSpc (IDictionary<string, CimData> input, IDictionary<string, CimData> output)
		{
			var names = (List<string>) input["LUNames"];
			var initiatorPortIDs = (List<string>) input["InitiatorPortIDs"];
			var pcs = new List<CimObjectPath>();

			// assumption: each LUN is mapped to a dedicated target
			var lun = ControllerConfigurationService.FindLun( nas, names );
			// Target name from the local clock to the millisecond, for example
			// "jalbedor20240102030405678"; two calls in the same millisecond get the same name.
			var targetName = "jalbedor" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
			// The target name is passed as both of the first two arguments. The returned MainIqn
			// is the key for every later call on this target.
			var mainIqn = this.lorvito.CreateIscsiTarget( targetName, targetName, lun.Controller ).MainIqn;

			// Each initiator is added to the target's access list before the LUN is mapped. With
			// two initiator IDs, two controller paths share mainIqn and differ only in the
			// initiator part of DeviceID.
			foreach (var initiatorPortID in initiatorPortIDs)
			{
				this.lorvito.AddInitiatorToIscsiTarget( mainIqn, initiatorPortID );
				var pc = new SCSIProtocolController(this.nas, mainIqn, initiatorPortID);
				pcs.Add( pc.GetObjectPath() );
			}

			this.lorvito.MapLunToIscsiTarget( lun.Index, mainIqn );
			var iscsiLun = this.lorvito.GetIscsiLunInfo(lun.Index);

			if (iscsiLun.MappingTarget.Count == 0)
			{
				throw new ProviderException( "The LUN is not mapped to any target." );
			}
				
			if (iscsiLun.MappingTarget.Count > 1)
			{
				LOG.Warn( "Number of mapping targets > 1" );
			}

			// Each false value leads to EnableIscsiLun on mainIqn; the dictionary key is not read.
			foreach (bool isMapped in iscsiLun.MappingTarget.Values)
			{
				if (!isMapped) this.lorvito.EnableIscsiLun( lun.Index, mainIqn );
			}

			this.lorvito.ConnectIscsiTarget( nasIp, mainIqn );

			output["ProtocolControllers"] = pcs;
			return 0;
		}
	
		public override int ModifySpc (IDictionary<string, CimData> input, IDictionary<string, CimData> output)
		{
			var names = (List<string>) input["LUNames"];
			var pcs = (List<CimObjectPath>) input["ProtocolControllers"];
			// Only the first controller is parsed and validated. An empty list fails at this
			// index, before any change is made.
			var pc0 = pcs[0];
			string targetIqn;
			string initiatorIqn;
			SCSIProtocolController.ParseDeviceID( in pc0, out targetIqn, out initiatorIqn );
			this.ValidateTarget( targetIqn, initiatorIqn );

			var lun = ControllerConfigurationService.FindLun( this.nas, names );
			this.lorvito.MapLunToIscsiTarget( lun.Index, targetIqn );
			var iscsiLun = this.lorvito.GetIscsiLunInfo(lun.Index);

			if (iscsiLun.MappingTarget.Count == 0)
			{
				throw new ProviderException( "The LUN is not mapped to any target." );
			}

			if (iscsiLun.MappingTarget.Count > 1)
			{
				LOG.Warn( "Number of mapping targets > 1" );
			}

			foreach (bool isMapped in iscsiLun.MappingTarget.Values)
			{
				if (!isMapped) this.lorvito.EnableIscsiLun( lun.Index, targetIqn );
			}

			output["ProtocolControllers"] = pcs;
			return 0;
		}

		/// <summary>
		/// Throws a ProviderException when the target is offline, or when no initiator in its ACL
		/// has an Iqn exactly equal to initiatorIqn; otherwise returns on the first match.
		/// </summary>
		private void ValidateTarget(string targetIqn, string initiatorIqn)
		{
			var targetInfo = this.lorvito.GetIscsiTargetInfo( targetIqn );

			if (targetInfo.Status == TargetStatus.Types.Value.Offline)
			{
				throw new ProviderException(
					string.Format( "The iSCSI target '{0}' of the NAS {1}:{2} is offline. "
					               + "Please ensure that the host can access to the target, "
					               + "and try the operation again.",
					               targetIqn, 
					               this.nas.ModelName, 
					               this.nas.SerialNumber ));
			}

			foreach (var initiator in targetInfo.Acl.Initiator)
			{
				if (initiator.Iqn.Equals( initiatorIqn ))
					return;
			}

			throw new ProviderException(
				string.Format( "The initiator '{0}' is not able to connect to the iSCSI target '{1}'. "
				               + "Please check the ACL setting of the target, "
				               + "and try the operation again.",
				               initiatorIqn,
				               targetIqn ));
		}
	}
}
