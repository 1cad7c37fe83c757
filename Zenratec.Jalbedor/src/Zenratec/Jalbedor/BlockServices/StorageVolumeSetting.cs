/*
 * Describes a per-NAS storage volume setting whose InstanceID carries the NAS serial and a
 * redundancy tag. Is recognises the class name and the ID prefix, and ParseInstanceID splits the
 * two values back out.
 */
using System;
using System.Text.RegularExpressions;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Array;

namespace Zenratec.Jalbedor.BlockServices {
	public class StorageVolumeSetting : Cim.StorageSetting {
		public StorageVolumeSetting(NasInfo nas, Redundancy redundancy) {
			ClassName = "ZENRATEC_StorageSetting";
			InstanceID = string.Format("ZENRATEC:BlockServices.StorageVolumeSetting:{0}:{1}", nas.SerialNumber, redundancy.Tag);
		}

		public static bool Is(CimObjectPath objectPath) {
			if (!objectPath.ClassName.Equals("ZENRATEC_StorageSetting")) {
				return false;
			}

			return ( ( string ) objectPath["InstanceID"] ).StartsWith("ZENRATEC:BlockServices.StorageVolumeSetting:");
		}

		public static void ParseInstanceID(in CimObjectPath objectPath, out string serialNumber, out string tag) {
			string instanceID = ( string ) objectPath["InstanceID"];
			// The greedy first group runs to the last colon, so the tag is the text after the last
			// colon; "ZENRATEC:BlockServices.StorageVolumeSetting:S1:T" gives serial "S1" and tag
			// "T".
			Match match = Regex.Match(instanceID, @"ZENRATEC:BlockServices\.StorageVolumeSetting:(.+):(.+)");

			if (!match.Success) {
				throw new ProviderException("Malformed InstanceID: " + instanceID);
			}

			serialNumber = match.Groups[1].Value;
			tag = match.Groups[2].Value;
		}
	}
}
