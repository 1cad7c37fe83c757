/*
 * Keys the link between a System and one of its logical devices by nesting both ends' object
 * paths.
 */
using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    
    public class SystemDevice : SystemComponent {

        public System GroupComponent { get; set; }
        public LogicalDevice PartComponent { get; set; }

        /// <summary>
        /// Both ends must be set, or the dereference throws NullReferenceException.
        /// </summary>
        public override CimObjectPath GetObjectPath() {
            var ret = base.GetObjectPath();

            ret["GroupComponent"] = this.GroupComponent.GetObjectPath();
            ret["PartComponent"] = this.PartComponent.GetObjectPath();

            return ret;
        }
    }
}
