/*
 * Models the SCSI target endpoint exposed on a Fibre Channel port, keyed by its NAS storage system
 * and the port's WWPN. The constructor fills both keys plus fixed protocol properties. Is
 * recognises paths for this class, and the two Parse methods pull identifiers back out of a path.
 */
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;
using System;
using System.Text.RegularExpressions;

namespace Zenratec.Jalbedor.FCTargetPorts
{
    public class SCSIProtocolEndpoint : Cim.SCSIProtocolEndpoint
    {
        public SCSIProtocolEndpoint(NasInfo nas, string wwpn)
        {
            ClassName = "ZENRATEC_SCSIProtocolEndpoint";
            var system = new StorageSystem(nas);
            CreationClassName = "FCTargetPorts.SCSIProtocolEndpoint";
            // The same colon stripping as FCPort.DeviceID, so an endpoint and the port with that
            // WWPN share one identifier.
            Name = wwpn.Replace(":", "");
            SystemCreationClassName = system.CreationClassName;
            SystemName = system.Name;
            ConnectionType = ConnectionTypeValue.FibreChannel;
            // ProtocolIFType is Other, so OtherTypeDescription carries the actual protocol name.
            ProtocolIFType = ProtocolIFTypeValue.Other;
            OtherTypeDescription = "SCSI";
            Role = RoleValue.Target;
        }

        public static bool Is(CimObjectPath objectPath)
        {
            if (!objectPath.ClassName.Equals("ZENRATEC_SCSIProtocolEndpoint"))
            {
                return false;
            }
            if (!(((string)objectPath["CreationClassName"]).Equals("FCTargetPorts.SCSIProtocolEndpoint")))
            {
                return false;
            }
            return true;
        }

        public static void ParseName(in CimObjectPath objectPath, out string wwpn)
        {
            // This returns the stored Name, which is the colon-free WWPN, not the colon form the
            // constructor received.
            wwpn = (string)objectPath["Name"];
        }

        /// <summary>
        /// SystemName must contain "ZENRATEC:"; everything after it becomes the serial number,
        /// otherwise ProviderException is thrown.
        /// </summary>
        public static void ParseSystemName(in CimObjectPath objectPath, out string serialNumber)
        {
            string systemName = (string)objectPath["SystemName"];
            // The pattern is unanchored and .+ needs at least one character. "ZENRATEC:ABC123"
            // gives "ABC123", "XZENRATEC:ABC" also matches and gives "ABC", and "ZENRATEC:" alone
            // fails. A null SystemName makes Regex.Match throw ArgumentNullException rather than
            // ProviderException.
            Match m = Regex.Match(systemName, "ZENRATEC:(.+)");
            if (!m.Success)
            {
                throw new ProviderException("Malformed SystemName: " + systemName);
            }
            serialNumber = m.Groups[1].Value;
        }
    }
}
