/*
 * Builds the CIM iSCSI target endpoint for one IQN on a NAS, owned by that NAS's storage system,
 * and parses such endpoints back from object paths. The name is the IQN followed by ",t,0x0001",
 * and ParseName strips that suffix to recover the IQN. ParseSystemName extracts the serial number
 * from the system name.
 */
using System;
using System.Text.RegularExpressions;
using Zenratec.Lorvito.Plugin.Iscsi.Proto;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class iSCSIProtocolEndpoint : Zenratec.Jalbedor.Cim.iSCSIProtocolEndpoint
    {
        public iSCSIProtocolEndpoint(NasInfo nas, string targetIqn)
        {
            this.ClassName = "ZENRATEC_iSCSIProtocolEndpoint";

            StorageSystem storageSystem = new StorageSystem(nas);

            this.CreationClassName = "IscsiTargetPorts.iSCSIProtocolEndpoint";
            // Every endpoint gets the same suffix and the same Identifier, so only the IQN tells
            // endpoints apart.
            this.Name = targetIqn + ",t,0x0001";
            this.SystemCreationClassName = storageSystem.CreationClassName;
            this.SystemName = storageSystem.Name;
            this.ConnectionType = ConnectionTypeValue.iSCSI;
            this.Identifier = "000000000001";
            this.OtherTypeDescription = "iSCSI";
            this.ProtocolIFType = ProtocolIFTypeValue.Other;
            this.Role = RoleValue.Target;
        }

        public static bool Is(CimObjectPath objectPath)
        {
            if (!objectPath.ClassName.Equals("ZENRATEC_iSCSIProtocolEndpoint"))
            {
                return false;
            }
            return ((string)objectPath["CreationClassName"]).Equals("IscsiTargetPorts.iSCSIProtocolEndpoint");
        }

        public static void ParseName(in CimObjectPath objectPath, out string targetIqn)
        {
            string name = (string)objectPath["Name"];
            // The pattern is unanchored and greedy: "iqn.x:t1,t,0x0001" gives "iqn.x:t1", and any
            // text after the suffix is dropped. A name lacking the suffix throws
            // ProviderException.
            Match m = Regex.Match(name, @"(.+),t,0x0001");
            if (!m.Success)
            {
                throw new ProviderException("Malformed Name: " + name);
            }
            targetIqn = m.Groups[1].Value;
        }

        /// <summary>
        /// The serial number is whatever follows "ZENRATEC:" in SystemName. Any other form throws
        /// ProviderException.
        /// </summary>
        public static void ParseSystemName(in CimObjectPath objectPath, out string serialNumber)
        {
            string systemName = (string)objectPath["SystemName"];
            // The capture needs at least one character, so a SystemName of just "ZENRATEC:" throws
            // as well.
            Match m = Regex.Match(systemName, @"ZENRATEC:(.+)");
            if (!m.Success)
            {
                throw new ProviderException("Malformed SystemName: " + systemName);
            }
            serialNumber = m.Groups[1].Value;
        }
    }
}
