/*
 * Adds a numeric NameFormat code to the ProtocolController instance.
 */
using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    
    public class SCSIProtocolController : ProtocolController {
        /// <summary>
        /// Holds a NameFormatValue code, e.g. FCPortWWN written as 2. This is a number, unlike the
        /// string NameFormat on ProtocolEndpoint.
        /// </summary>
        public ushort? NameFormat { get; set; }

        public override CimInstance GetInstance() {
            var ret = base.GetInstance();

            ret["NameFormat"] = this.NameFormat;

            return ret;
        }

        public static class NameFormatValue {
            public const ushort FCPortWWN = 2;
            public const ushort iSCSIName = 3;
        }
    }
}
