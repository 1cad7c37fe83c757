/*
 * Models a NAS's iSCSI listening port as a ZENRATEC TCP protocol endpoint. The constructor derives
 * the endpoint's keys from the NAS's storage system and from the portal's service port. Is and
 * ParseSystemName read an object path back. Is recognises the paths this class produces, and
 * ParseSystemName extracts the text after "ZENRATEC:" in SystemName into serialNumber.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class TCPProtocolEndpoint : Jalbedor.Cim.TCPProtocolEndpoint
    {
        public TCPProtocolEndpoint(NasInfo nas, Lorvito.Plugin.Iscsi.Proto.IscsiPortalInfo iscsiPortal)
        {
            ClassName = "ZENRATEC_TCPProtocolEndpoint";

            // Built only so that its CreationClassName and Name can be copied, which makes the
            // endpoint's system keys match that storage system's.
            var storageSystem = new Array.StorageSystem(nas);

            CreationClassName = "IscsiTargetPorts.TCPProtocolEndpoint";
            // A service port of 3260 gives Name "TCP:3260", which follows the NameFormat set
            // below.
            Name = "TCP:" + iscsiPortal.ServicePort.ToString();
            SystemCreationClassName = storageSystem.CreationClassName;
            SystemName = storageSystem.Name;
            NameFormat = "TCP:<Port Number>";
            OperationalStatus = new List<ushort>() { OperationalStatusValue.OK };
            PortNumber = iscsiPortal.ServicePort;
            ProtocolIFType = ProtocolIFTypeValue.TCP;
        }

        public static bool Is(CimObjectPath objectPath)
        {
            // The class name is checked first, so CreationClassName is only read from paths of
            // this class.
            if (!objectPath.ClassName.Equals("ZENRATEC_TCPProtocolEndpoint"))
            {
                return false;
            }

            return ((string)objectPath["CreationClassName"])
                .Equals("IscsiTargetPorts.TCPProtocolEndpoint");
        }

        /// <exception cref="ProviderException"></exception>
        public static void ParseSystemName(in CimObjectPath objectPath, out string serialNumber)
        {
            // Unanchored: with "xZENRATEC:ABC", the match still succeeds and returns "ABC".
            const string pattern = "ZENRATEC:(.+)";

            var systemName = (string)objectPath["SystemName"];
            var match = Regex.Match(systemName, pattern);
            // Text with nothing after "ZENRATEC:" also fails, because .+ needs at least one
            // character, so this exception covers that case too.
            if (!match.Success)
            {
                throw new ProviderException("Malformed SystemName: " + systemName);
            }
            serialNumber = match.Groups[1].Value;
        }
    }
}
