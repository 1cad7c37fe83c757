/*
 * Models a Fibre Channel target port as a CIM FCPort identified by its NAS storage system and its
 * WWPN. The WWPN-only constructor fills just the key properties, enough for association
 * references. The FcPort constructor chains to it and then adds descriptive properties such as
 * speed and port number. Is recognises object paths for this class, and GetSpeed maps a port's
 * reported speed value onto the Speed property.
 */
using Zenratec.Lorvito.Plugin.fc.Proto;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.FCTargetPorts
{
    public class FCPort : Cim.FCPort
    {
        public FCPort(NasInfo nas, string wwpn)
        {
            ClassName = "ZENRATEC_FCPort";
            var system = new StorageSystem(nas);
            CreationClassName = "FCTargetPorts.FCPort";
            // Colons are removed, so "21:00:00:24:ff:3a:bc:01" becomes "21000024ff3abc01";
            // SCSIProtocolEndpoint derives its Name the same way.
            DeviceID = wwpn.Replace(":", "");
            SystemCreationClassName = system.CreationClassName;
            SystemName = system.Name;
        }
        public FCPort(NasInfo nas, FcPort port) : this(nas, port.Wwpn)
        {
            ElementName = CreationClassName;
            HealthState = HealthStateValue.OK;
            LinkTechnology = LinkTechnologyValue.FC;
            // Name, NetworkAddresses and PermanentAddress all reuse the colon-free DeviceID.
            Name = DeviceID;
            NetworkAddresses = new List<string> { DeviceID };
            OperationalStatus = new List<ushort> { OperationalStatusValue.OK };
            PermanentAddress = DeviceID;
            // port.Number is narrowed to ushort; in an unchecked context a value above 65535 wraps
            // to its low 16 bits.
            PortNumber = (ushort)port.Number;
            PortType = PortTypeValue.N;
            Speed = GetSpeed(port.Speed);
            UsageRestriction = UsageRestrictionValue.FrontendOnly;
        }

        public static bool Is(CimObjectPath objectPath)
        {
            // Both the class name and the CreationClassName key must match exactly with ordinal,
            // case-sensitive comparison; if either differs, the path is not treated as this
            // class's port.
            if (!objectPath.ClassName.Equals("ZENRATEC_FCPort"))
            {
                return false;
            }
            if (!(((string)objectPath["CreationClassName"]).Equals("FCTargetPorts.FCPort")))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only the listed values map to a rate: 8 yields 8500000000 and 16 yields 14025000000. Any
        /// other value, such as 64 or 0, yields 0.
        /// </summary>
        private ulong GetSpeed(int gfc) => gfc switch
        {
            1 => 1062500000UL,
            2 => 2125000000UL,
            4 => 4250000000UL,
            8 => 8500000000UL,
            10 => 10518750000UL,
            16 => 14025000000UL,
            20 => 21037500000UL,
            32 => 28050000000UL,
            _ => 0UL,
        };
    }
}
