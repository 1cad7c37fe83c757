/*
 * Extends a protocol endpoint's instance with SCSI connection type and role codes, written after
 * the keys from ProtocolEndpoint and its bases.
 */
using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    
    public class SCSIProtocolEndpoint : ProtocolEndpoint {
        /// <summary>
        /// ConnectionTypeValue supplies codes such as iSCSI = 7. RoleValue names Unknown as 0, so 0
        /// is a stated role, while an unset role is null.
        /// </summary>
        public ushort? ConnectionType { get; set; }
        public ushort? Role { get; set; }

        public override CimInstance GetInstance() {
            var ret = base.GetInstance();

            ret["ConnectionType"] = this.ConnectionType;
            ret["Role"] = this.Role;

            return ret;
        }

        public static class ConnectionTypeValue {
            public const ushort FibreChannel = 2;
            public const ushort iSCSI = 7;
        }

        public static class RoleValue {
            public const ushort Unknown = 0;
            public const ushort Initiator = 2;
            public const ushort Target = 3;
            public const ushort BothInitiatorAndTarget = 4;
        }
    }
}
