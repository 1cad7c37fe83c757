/*
 * Adds a DefaultSetting flag to a Dependency link's instance.
 */
using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    
    public class SettingAssociatedToCapabilities : Dependency {

        /// <summary>
        /// Stays false unless set. Subclasses supply the two ends.
        /// </summary>
        public bool? DefaultSetting { get; set; } = false;

        public override CimInstance GetInstance() {
            var ret = base.GetInstance();

            ret["DefaultSetting"] = this.DefaultSetting;
            
            return ret;
        }
    }
}
