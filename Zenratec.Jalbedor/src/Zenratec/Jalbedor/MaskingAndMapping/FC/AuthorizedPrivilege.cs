/*
 * Builds the FC privilege object for one initiator on one NAS, and lets a provider recognize and
 * split its key again. The constructor makes the key from the NAS serial and the WWPN with its
 * colons removed. ParseInstanceID therefore returns the colon-free form, not the WWPN as it was
 * given.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.MaskingAndMapping.FC
{
	public class AuthorizedPrivilege : Zenratec.Jalbedor.Cim.AuthorizedPrivilege
	{
		public AuthorizedPrivilege(NasInfo nas, string initiatorWwpn) : base()
		{
			ClassName = "ZENRATEC_AuthorizedPrivilege";
			InstanceID = string.Format( "ZENRATEC:MaskingAndMapping.FC.AuthorizedPrivilege:{0}|{1}", nas.SerialNumber, initiatorWwpn.Replace( ":", "" ) );
			Activities = new List<UInt16>(){ 1,2,3,4,5,6,7 };
		}
		
		public static bool Is(CimObjectPath objectPath)
		{
			if (!objectPath.ClassName.Equals( "ZENRATEC_AuthorizedPrivilege" ))
				return false;
			
			return ((String)objectPath["InstanceID"]).StartsWith( "ZENRATEC:MaskingAndMapping.FC.AuthorizedPrivilege:" );
		}
		
		public static void ParseInstanceID(in CimObjectPath objectPath, out string serialNumber, out string initiatorWwpn)
		{
			string instanceId = (string)objectPath["InstanceID"];
			// The greedy groups split at the last "|"; for example,
			// "...AuthorizedPrivilege:S1|2100AB" gives "S1" and "2100AB".
			Match m = Regex.Match( instanceId, @"ZENRATEC:MaskingAndMapping\.FC\.AuthorizedPrivilege:(.+)\|(.+)" );
			
			if (!m.Success)
				throw new ProviderException( "Malformed InstanceID: " + instanceId );
			
			serialNumber = m.Groups[1].Value;
			initiatorWwpn = m.Groups[2].Value;
		}
	}
}
