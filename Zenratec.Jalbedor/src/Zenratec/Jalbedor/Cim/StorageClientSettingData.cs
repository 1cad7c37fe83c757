/*
 * Adds a list of client type codes to a SettingData instance, which SettingData keys by
 * InstanceID.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.Cim {
    
    public class StorageClientSettingData : SettingData {

        public List<ushort> ClientTypes { get; set; }
        
        public override CimInstance GetInstance() {    
            var ret = base.GetInstance();

            ret["ClientTypes"] = this.ClientTypes;
            
            return ret;
        }

        /// <summary>
        /// MicrosoftWindows is entered in ClientTypes as 15.
        /// </summary>
        public static class ClientTypesValue {
            public const ushort MicrosoftWindows = 15;
        }
    }
}
