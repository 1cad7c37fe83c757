/*
 * Keys a system-specific collection by InstanceID, added to the Collection object path.
 */
using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    
    public class SystemSpecificCollection : Collection {

        public override CimObjectPath GetObjectPath() {
            var ret = base.GetObjectPath();

            ret["InstanceID"] = this.InstanceID;

            return ret;
        }
    }
}
