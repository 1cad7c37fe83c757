/*
 * Builds the object path of a link from a physical element to a logical device by nesting each
 * end's own object path under Antecedent and Dependent.
 */
using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    
    public class Realizes : Dependency {

        public PhysicalElement Antecedent { get; set; }
        public LogicalDevice Dependent { get; set; }

        /// <summary>
        /// Both ends must be set first. A null one throws NullReferenceException.
        /// </summary>
        public override CimObjectPath GetObjectPath() {
            var ret = base.GetObjectPath();

            ret["Antecedent"] = this.Antecedent.GetObjectPath();
            ret["Dependent"] = this.Dependent.GetObjectPath();

            return ret;
        }
    }
}
