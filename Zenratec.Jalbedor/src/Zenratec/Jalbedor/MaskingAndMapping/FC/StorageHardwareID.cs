/*
 * FC StorageHardwareID object for one initiator WWPN on a NAS. Its InstanceID joins a fixed
 * prefix, the NAS serial and the colon-free WWPN. Is recognizes such paths by class name and
 * InstanceID prefix. ParseInstanceID splits the InstanceID back into serial and WWPN.
 */
using log4net;
using Zenratec.Jalbedor.Cim;
using System.Text.RegularExpressions;

namespace Zenratec.Jalbedor.MaskingAndMapping.FC
{
    public class StorageHardwareID : Jalbedor.Cim.StorageHardwareID
    {
        public StorageHardwareID(NasInfo nas, string initiatorWwpn)
        {
            ClassName = "ZENRATEC_StorageHardwareID";

            initiatorWwpn = initiatorWwpn.Replace(":", "");
            // For serial S1 and WWPN 21:00 this gives
            // "ZENRATEC:MaskingAndMapping.FC.StorageHardwareID:S1|2100".
            InstanceID = string.Format(
                "ZENRATEC:MaskingAndMapping.FC.StorageHardwareID:{0}|{1}", 
                nas.SerialNumber, initiatorWwpn);
            IDType = 2;
            // StorageID holds the same colon-free WWPN that is embedded in the InstanceID.
            StorageID = initiatorWwpn;
        }

        public static bool Is(CimObjectPath objectPath)
        {
            if (!objectPath.ClassName.Equals("ZENRATEC_StorageHardwareID"))
            {
                return false;
            }

            string instanceID = objectPath["InstanceID"];
            return instanceID.StartsWith("ZENRATEC:MaskingAndMapping.FC.StorageHardwareID:");
        }

        public static void ParseInstanceID(
            in CimObjectPath objectPath, 
            out string serialNumber, 
            out string initiatorWwpn)
        {
            string instanceID = objectPath["InstanceID"];
            Match match = Regex.Match(instanceID,
                @"ZENRATEC:MaskingAndMapping\.FC\.StorageHardwareID:(.+)\|(.+)");
            if (!match.Success) 
            {
                throw new ProviderException("Malformed InstanceID: " + instanceID);
            }

            serialNumber = match.Groups[1].Value;
            initiatorWwpn = match.Groups[2].Value;
        }
    }
}
