/*
 * FC SCSIProtocolController object, one per initiator and target port pair on a NAS. It is
 * identified by a DeviceID made of the two colon-free WWPNs joined by a bar. The constructor sets
 * the naming keys, and Is recognizes paths of this class. ParseDeviceID and ParseSystemName
 * recover the WWPNs and the NAS serial from an object path, and the providers use them to rebuild
 * the object.
 */
using log4net;
using Zenratec.Lorvito;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;
using System.Text.RegularExpressions;

namespace Zenratec.Jalbedor.MaskingAndMapping.FC
{
    public class SCSIProtocolController : Jalbedor.Cim.SCSIProtocolController
    {
        public SCSIProtocolController(NasInfo nas, string targetWwpn, string initiatorWwpn)
        {
            ClassName = "ZENRATEC_SCSIProtocolController";

            StorageSystem system = new StorageSystem(nas);

            // Colons are stripped so that 21:00 and 2100 give the same DeviceID and Name.
            targetWwpn = targetWwpn.Replace(":", "");
            initiatorWwpn = initiatorWwpn.Replace(":", "");

            CreationClassName = "MaskingAndMapping.FC.SCSIProtocolController";
            // For target 5000AB and initiator 2100CD this gives the DeviceID 5000AB|2100CD.
            DeviceID = targetWwpn + "|" + initiatorWwpn;
            SystemCreationClassName = system.CreationClassName;
            SystemName = system.Name;
            ElementName = CreationClassName;

            Name = targetWwpn;
            NameFormat = 2;
        }

        public static bool Is(CimObjectPath objectPath)
        {
            // A matching ClassName alone is not enough; the CreationClassName key must also name
            // this FC controller.
            if (!objectPath.ClassName.Equals("ZENRATEC_SCSIProtocolController"))
            {
                return false;
            }

            string classCimName = objectPath["CreationClassName"];
            return classCimName.Equals("MaskingAndMapping.FC.SCSIProtocolController");
        }

        public static void ParseDeviceID(
            in CimObjectPath objectPath,
            out string targetWwpn,
            out string initiatorWwpn)
        {
            string deviceID = objectPath["DeviceID"];
            // The first group is greedy, so the split falls on the last bar: 5000AB|2100CD gives
            // 5000AB and 2100CD. A DeviceID without a bar, or with nothing on one side of it,
            // throws.
            Match match = Regex.Match(deviceID, @"(.+)\|(.+)");
            if (!match.Success)
            {
                throw new ProviderException("Malformed DeviceID: " + deviceID);
            }

            targetWwpn = match.Groups[1].Value;
            initiatorWwpn = match.Groups[2].Value;
        }

        public static void ParseSystemName(in CimObjectPath objectPath, out string serialNumber)
        {
            string systemName = objectPath["SystemName"];
            // Everything after the "ZENRATEC:" prefix is taken as the serial number.
            Match match = Regex.Match(systemName, @"ZENRATEC:(.+)");
            if (!match.Success)
            {
                throw new ProviderException("Malformed SystemName: " + systemName);
            }

            serialNumber = match.Groups[1].Value;
        }
    }
}
