/*
 * Represents the privilege granted to one iSCSI initiator on a NAS. It is keyed by an InstanceID
 * that packs the serial and initiator IQN, and it lets providers recognise such paths and split
 * the key back apart.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Zenratec.Jalbedor.MaskingAndMapping.iSCSI
{
  public class AuthorizedPrivilege : Cim.AuthorizedPrivilege
  {
    public AuthorizedPrivilege(NasInfo nas, string initiatorIqn)
    {
      ClassName = "ZENRATEC_AuthorizedPrivilege";
      // For example, "ZENRATEC:MaskingAndMapping.iSCSI.AuthorizedPrivilege:Q123|iqn.x". The "|"
      // separates serial from IQN.
      InstanceID = string.Format("ZENRATEC:MaskingAndMapping.iSCSI.{0}:{1}|{2}", nameof(AuthorizedPrivilege),
        nas.SerialNumber, initiatorIqn);
      Activities = new List<ushort>() {
        1, 2, 3, 4, 5, 6, 7
      };
    }

    public static bool Is(CimObjectPath objectPath)
    {
      if (!objectPath.ClassName.Equals("ZENRATEC_AuthorizedPrivilege")) return false;
      var instanceID = (string)objectPath["InstanceID"];
      return instanceID.StartsWith("ZENRATEC:MaskingAndMapping.iSCSI." + nameof(AuthorizedPrivilege) + ":");
    }

    public static void ParseInstanceID(in CimObjectPath objectPath, out string serialNumber, out string initiatorIqn)
    {
      var instanceID = (string)objectPath["InstanceID"];
      // The greedy first group makes the split fall at the last "|". For example,
      // "…AuthorizedPrivilege:Q1|iqn.a" gives serial "Q1" and IQN "iqn.a".
      var m = Regex.Match(instanceID, @"ZENRATEC:MaskingAndMapping\.iSCSI\." + nameof(AuthorizedPrivilege) + @":(.+)\|(.+)");
      if (!m.Success) throw new ProviderException("Malformed InstanceID: " + instanceID);

      serialNumber = m.Groups[1].Value;
      initiatorIqn = m.Groups[2].Value;
    }
  }
}
