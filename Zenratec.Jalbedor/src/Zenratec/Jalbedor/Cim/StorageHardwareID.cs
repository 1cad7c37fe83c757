/*
 * Adds a hardware ID's type code and ID string to the Identity instance.
 */
using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    
    public class StorageHardwareID : Identity {

        public ushort? IDType { get; set; }
        public string StorageID { get; set; }
        public override CimInstance GetInstance() {
            var ret = base.GetInstance();

            ret["IDType"] = this.IDType;
            ret["StorageID"] = this.StorageID;

            return ret;
        }

        /// <summary>
        /// These codes match ValidHardwareIdTypesValue in the masking capabilities: PortWWN is 2
        /// and iSCSIName is 5.
        /// </summary>
        public static class IDTypeValue {
            public const ushort PortWWN = 2;
            public const ushort iSCSIName = 5;
        }
    }
}
