/*
 * Builds the CIM IP endpoint for one network interface of a NAS, owned by that NAS's storage
 * system, and recognises paths of this kind. The name, address and mask are taken straight from
 * the interface's IPv4 info.
 */
using System;
using Zenratec.Lorvito.Plugin.Network.Proto;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class IPProtocolEndpoint : Zenratec.Jalbedor.Cim.IPProtocolEndpoint
    {
        public IPProtocolEndpoint(NasInfo nas, NetworkInterface networkInterface)
        {
            this.ClassName = "ZENRATEC_IPProtocolEndpoint";

            StorageSystem storageSystem = new StorageSystem(nas);

            this.CreationClassName = "IscsiTargetPorts.IPProtocolEndpoint";
            this.Name = String.Format("IP:{0}:{1}", networkInterface.Name, networkInterface.Ipv4Info.Address);
            this.SystemCreationClassName = storageSystem.CreationClassName;
            this.SystemName = storageSystem.Name;
            this.IPv4Address = networkInterface.Ipv4Info.Address;
            this.NameFormat = "IP:<Interface>:<IPv4 Address>";
            this.ProtocolIFType =  ProtocolIFTypeValue.IPv4;
            this.SubnetMask = networkInterface.Ipv4Info.Mask;
        }

        public static bool Is(CimObjectPath objectPath)
        {
            // Class name first, then CreationClassName, so both keys must agree for a match.
            if (!objectPath.ClassName.Equals("ZENRATEC_IPProtocolEndpoint"))
            {
                return false;
            }
            return ((string)objectPath["CreationClassName"]).Equals("IscsiTargetPorts.IPProtocolEndpoint");
        }
    }
}
