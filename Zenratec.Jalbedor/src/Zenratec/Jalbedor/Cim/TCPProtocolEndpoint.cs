/*
 * Adds the TCP port number and a TCP interface type code to the protocol endpoint instance.
 */
using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    
    public class TCPProtocolEndpoint : ProtocolEndpoint {
        public uint? PortNumber { get; set; }
        /// <summary>
        /// This property hides the base ProtocolIFType. The base GetInstance writes the base value
        /// first, then this class overwrites the key, so 4111 is sent unless this property is
        /// changed.
        /// </summary>
        public ushort? ProtocolIFType { get; set; } = ProtocolIFTypeValue.TCP;

        public override CimInstance GetInstance() {
            var ret = base.GetInstance();

            ret["PortNumber"] = this.PortNumber;
            ret["ProtocolIFType"] = this.ProtocolIFType;

            return ret;
        }

        public static class ProtocolIFTypeValue {
            public const ushort TCP = 4111;
        }
    }
}
