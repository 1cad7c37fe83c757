/*
 * Keys setting data by InstanceID alone, which comes from ManagedElement and is added to the base
 * object path.
 */
using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    
    public class SettingData : ManagedElement {

        public override CimObjectPath GetObjectPath() {
            var ret = base.GetObjectPath();

            ret["InstanceID"] = this.InstanceID;

            return ret;
        }
    }
}
