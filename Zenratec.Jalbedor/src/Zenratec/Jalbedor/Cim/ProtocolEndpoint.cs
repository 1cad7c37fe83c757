/*
 * Extends the ServiceAccessPoint instance with the endpoint's name format, type description and
 * interface type code, added after the base keys.
 */
using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    
    public class ProtocolEndpoint : ServiceAccessPoint {
        public string NameFormat { get; set; }
        public string OtherTypeDescription { get; set; }
        public ushort? ProtocolIFType { get; set; }

        public override CimInstance GetInstance() {
            var ret = base.GetInstance();

            ret["NameFormat"] = this.NameFormat;
            ret["OtherTypeDescription"] = this.OtherTypeDescription;
            ret["ProtocolIFType"] = this.ProtocolIFType;

            return ret;
        }

        /// <summary>
        /// Only Other (1) is named here. TCPProtocolEndpoint declares its own table with further
        /// codes.
        /// </summary>
        public static class ProtocolIFTypeValue {
            public const ushort Other = 1;
        }
    }
}
