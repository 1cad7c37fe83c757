/*
 * Identifies an access point by the same four keys that Service uses, layered over the
 * EnabledLogicalElement path.
 */
using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    
    public class ServiceAccessPoint : EnabledLogicalElement {

        /// <summary>
        /// Key property only: it goes into the object path, and this class adds nothing to the
        /// instance.
        /// </summary>
        public string CreationClassName { get; set; }

        public string SystemCreationClassName { get; set; }
        public string SystemName { get; set; }

        public override CimObjectPath GetObjectPath() {
            var ret = base.GetObjectPath();

            ret["CreationClassName"] = this.CreationClassName;
            ret["Name"] = this.Name;
            ret["SystemCreationClassName"] = this.SystemCreationClassName;
            ret["SystemName"] = this.SystemName;

            return ret;
        }
    }
}
