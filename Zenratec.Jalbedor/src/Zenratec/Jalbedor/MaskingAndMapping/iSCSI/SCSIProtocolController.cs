/*
 * Represents one iSCSI target-initiator pair on a NAS as a SCSI protocol controller, and recovers
 * its keys from an object path. DeviceID joins both IQNs with "|", Name holds the target IQN, and
 * the system keys come from the NAS's StorageSystem. As a result, every provider that builds the
 * same pair gets the same path.
 */
using System;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;
using Zenratec.Jalbedor.MaskingAndMapping;
using Zenratec.Jalbedor.MaskingAndMapping.iSCSI;
using log4net;

namespace Zenratec.Jalbedor.MaskingAndMapping.iSCSI
{
	public class SCSIProtocolController : Zenratec.Jalbedor.Cim.SCSIProtocolController
	{
		public SCSIProtocolController (NasInfo nas, string targetIqn, string initiatorIqn)
		{
			ClassName = "ZENRATEC_SCSIProtocolController";
			var storageSystem = new StorageSystem(nas);

			CreationClassName = "MaskingAndMapping.iSCSI.SCSIProtocolController";
			// ParseDeviceID reverses this join. Its greedy first group splits at the last "|", so
			// "iqn.t|iqn.i" gives "iqn.t" and "iqn.i".
			DeviceID = targetIqn + "|" + initiatorIqn;
			SystemCreationClassName = storageSystem.CreationClassName;
			SystemName = storageSystem.Name;
			ElementName = CreationClassName;
			Name = targetIqn;
			NameFormat = 3;
		}

		public static bool Is(CimObjectPath objectPath)
		{
			if (!objectPath.ClassName.Equals( "ZENRATEC_SCSIProtocolController" ))
				return false;

			// Both the class name and CreationClassName must match. A path with the same class
			// name but another CreationClassName is rejected.
			return ((String)objectPath["CreationClassName"]).Equals( "MaskingAndMapping.iSCSI.SCSIProtocolController" );
		}

		public static void ParseDeviceID (in CimObjectPath objectPath, out string targetIqn, out string initiatorIqn)
		{
			string deviceId = (string)objectPath["DeviceID"];
			System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match( deviceId, @"(.+)\|(.+)" );

			if (!m.Success)
				throw new ProviderException( "Malformed DeviceID: " + deviceId );

			targetIqn = m.Groups[1].Value;
			initiatorIqn = m.Groups[2].Value;
		}

		public static void ParseSystemName (in CimObjectPath objectPath, out string serialNumber)
		{
			string systemName = (string)objectPath["SystemName"];
			// The pattern is not anchored, so "XZENRATEC:123" also gives "123".
			var m = System.Text.RegularExpressions.Regex.Match( systemName, @"ZENRATEC:(.+)" );

			if (!m.Success)
				throw new ProviderException( "Malformed SystemName: " + systemName );

			serialNumber = m.Groups[1].Value;
		}
	}
}
