/*
 * Links a StorageCapabilities to a StorageSetting and keys the link by both ends' object paths on
 * top of the inherited path.
 */
using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    public class StorageSettingsAssociatedToCapabilities : SettingAssociatedToCapabilities {

        public StorageCapabilities Antecedent { get; set; }

        public StorageSetting Dependent { get; set; }

        /// <summary>
        /// Both ends must be non-null, or the dereference throws NullReferenceException.
        /// DefaultSetting still comes from the inherited GetInstance.
        /// </summary>
        public override CimObjectPath GetObjectPath() {
            var ret = base.GetObjectPath();

            ret["Antecedent"] = this.Antecedent.GetObjectPath();
            ret["Dependent"] = this.Dependent.GetObjectPath();            

            return ret;
        }
    }
}
