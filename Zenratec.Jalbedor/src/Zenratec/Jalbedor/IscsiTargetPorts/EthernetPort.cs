/*
 * Builds the CIM Ethernet port for one network interface of a NAS, attached to that NAS's storage
 * system, and recognises object paths of this kind. DeviceID joins the interface name with a
 * controller suffix. The MAC address with its colons removed serves as both the network address
 * and the permanent address.
 */
using System;
using System.Collections.Generic;
using Zenratec.Lorvito.Plugin.Network.Proto;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class EthernetPort : Zenratec.Jalbedor.Cim.EthernetPort
    {
        public EthernetPort(NasInfo nas, NetworkInterface networkInterface)
        {
            this.ClassName = "ZENRATEC_EthernetPort";

            StorageSystem storageSystem = new StorageSystem(nas);
            // For example "AA:BB:CC:00:11:22" becomes "AABBCC001122".
            string networkAddress = networkInterface.MacAddress.Replace(":", "");

            this.CreationClassName = "IscsiTargetPorts.EthernetPort";
            // Interface "eth1" on controller "SCB" gives DeviceID "eth1.1"; on a controller other
            // than SCA or SCB it stays "eth1".
            this.DeviceID = networkInterface.Name + GetSlotId(networkInterface);
            this.SystemCreationClassName = storageSystem.CreationClassName;
            this.SystemName = storageSystem.Name;
            this.ElementName = this.DeviceID;
            this.NetworkAddresses = new List<string> { networkAddress };
            this.OperationalStatus = new List<ushort> { OperationalStatusValue.OK };
            this.PermanentAddress = networkAddress;
        }

        public static bool Is(CimObjectPath objectPath)
        {
            // The class name is checked first, so paths of other classes never reach the
            // CreationClassName lookup; both must match.
            if (!objectPath.ClassName.Equals("ZENRATEC_EthernetPort"))
            {
                return false;
            }
            return ((string)objectPath["CreationClassName"]).Equals("IscsiTargetPorts.EthernetPort");
        }

        private string GetSlotId(NetworkInterface net)
        {
            switch (net.Controller)
            {
                #region -- SCA --
                case "SCA":
                    return ".0";
                #endregion
                #region -- SCB --
                case "SCB":
                    return ".1";
                #endregion
                default:
                    return "";
            }
        }
    }
}
