/*
 * Keys a system by CreationClassName and Name on top of the EnabledLogicalElement path. It adds no
 * instance keys.
 */
using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    public class System : EnabledLogicalElement {

        public string CreationClassName { get; set; }

        public override CimObjectPath GetObjectPath() {
            var ret = base.GetObjectPath();

            ret["CreationClassName"] = this.CreationClassName;
            ret["Name"] = this.Name;

            return ret;
        }
    }
}
