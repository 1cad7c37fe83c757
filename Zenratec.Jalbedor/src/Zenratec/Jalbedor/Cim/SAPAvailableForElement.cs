/*
 * Keys a link between an access point and a managed element by the nested object paths of both
 * ends.
 */
using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    
    public class SAPAvailableForElement : CimClassBase {
        public ServiceAccessPoint AvailableSAP { get; set; }
        public ManagedElement ManagedElement { get; set; }

        /// <summary>
        /// AvailableSAP and ManagedElement must both be non-null, or the dereference throws
        /// NullReferenceException.
        /// </summary>
        public override CimObjectPath GetObjectPath() {
            var ret = base.GetObjectPath();

            ret["AvailableSAP"] = this.AvailableSAP.GetObjectPath();
            ret["ManagedElement"] = this.ManagedElement.GetObjectPath();

            return ret;
        }
    }
}
