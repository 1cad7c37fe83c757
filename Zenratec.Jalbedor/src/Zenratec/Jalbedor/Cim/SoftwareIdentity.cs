/*
 * Identifies software by InstanceID in its object path and carries manufacturer and version text
 * only in its instance. The two methods are independent, and neither calls the other.
 */
using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    
    public class SoftwareIdentity : LogicalElement {
        public string Manufacturer { get; set; }
        public string VersionString { get; set; }

        public override CimObjectPath GetObjectPath() {
            var ret = base.GetObjectPath();

            ret["InstanceID"] = this.InstanceID;

            return ret;
        }

        public override CimInstance GetInstance() {
            var ret = base.GetInstance();

            ret["Manufacturer"] = this.Manufacturer;
            ret["VersionString"] = this.VersionString;

            return ret;
        }
    }
}
