/*
 * Models a hosted service whose identity is four keys and whose instance adds run state.
 * GetObjectPath puts the creation class names, Name and SystemName on the base path. GetInstance
 * adds Started and StartMode. The two methods add separate keys and do not call each other.
 */
using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    
    public class Service : EnabledLogicalElement {

        public string CreationClassName { get; set; }
        public bool? Started { get; set; }
        public string StartMode { get; set; }
        public string SystemCreationClassName { get; set; }
        public string SystemName { get; set; }

        public override CimObjectPath GetObjectPath() {
            var ret = base.GetObjectPath();

            ret["CreationClassName"] = this.CreationClassName;
            // Name is not declared in this class, so it comes from a base class.
            ret["Name"] = this.Name;
            ret["SystemCreationClassName"] = this.SystemCreationClassName;
            ret["SystemName"] = this.SystemName;

            return ret;
        }

        public override CimInstance GetInstance() {
            var ret = base.GetInstance();

            ret["Started"] = this.Started;
            ret["StartMode"] = this.StartMode;

            return ret;
        }
        /// <summary>
        /// StartMode is a string, so these constants are the literal texts to assign. The shown
        /// code does not reject other strings.
        /// </summary>
        public static class StartModeValue {
            public const string Automatic = "Automatic";
            public const string Manual = "Manual";
        }
    }
}
