/*
 * Models an iSCSI initiator of one NAS as a storage hardware ID keyed by NAS serial and initiator
 * IQN, with matching checks and parsing of that key. StorageID holds the bare IQN.
 */
using System;
using System.Text.RegularExpressions;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.MaskingAndMapping.iSCSI
{
	/// <summary>
	/// InstanceID is "ZENRATEC:MaskingAndMapping.iSCSI.StorageHardwareID:serial|iqn"; the ID type
	/// is 5.
	/// </summary>
	public class StorageHardwareID : Zenratec.Jalbedor.Cim.StorageHardwareID
	{
		public StorageHardwareID(NasInfo nas, string initiatorIqn) : base()
		{
			ClassName = "ZENRATEC_StorageHardwareID";
			InstanceID = string.Format( "ZENRATEC:MaskingAndMapping.iSCSI.StorageHardwareID:{0}|{1}", nas.SerialNumber, initiatorIqn );
			StorageID = initiatorIqn;
			IDType = 5;
		}

		public static bool Is(CimObjectPath objectPath)
		{
			if (!objectPath.ClassName.Equals( "ZENRATEC_StorageHardwareID" ))
				return false;

			return ((String)objectPath["InstanceID"]).StartsWith( "ZENRATEC:MaskingAndMapping.iSCSI.StorageHardwareID:" );
		}

		public static void ParseInstanceID(in CimObjectPath objectPath, out string serialNumber, out string initiatorIqn)
		{
			string instanceId = (string)objectPath["InstanceID"];
			// The greedy groups split at the last "|", so a serial containing "|" would be cut
			// there. For example, "...StorageHardwareID:S1|iqn.x" gives "S1" and "iqn.x".
			Match m = Regex.Match( instanceId, @"ZENRATEC:MaskingAndMapping\.iSCSI\.StorageHardwareID:(.+)\|(.+)" );

			if (!m.Success)
				throw new ProviderException( "Malformed InstanceID: " + instanceId );

			serialNumber = m.Groups[1].Value;
			initiatorIqn = m.Groups[2].Value;
		}
	}
}
