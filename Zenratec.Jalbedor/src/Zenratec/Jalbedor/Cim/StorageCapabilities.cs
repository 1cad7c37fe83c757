/*
 * Describes the redundancy levels and element type that a storage capability offers, as minimum,
 * maximum and default codes plus single-point-of-failure flags. GetInstance adds the nine values
 * after the Capabilities keys. All start null, so any value not set goes out as null.
 */
using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    
    public class StorageCapabilities : Capabilities {

        /// <summary>
        /// Redundancy values are ushort, ranging from 0 to 65535. Nothing here checks any order
        /// between Min, Default and Max.
        /// </summary>
        public ushort? DataRedundancyDefault { get; set; }

        public ushort? DataRedundancyMax { get; set; }

        public ushort? DataRedundancyMin { get; set; }

        public ushort? ElementType { get; set; }

        public bool? NoSinglePointOfFailure { get; set; }

        public bool? NoSinglePointOfFailureDefault { get; set; }

        public ushort? PackageRedundancyDefault { get; set; }

        public ushort? PackageRedundancyMax { get; set; }

        public ushort? PackageRedundancyMin { get; set; }

        public override CimInstance GetInstance() {
            var ret = base.GetInstance();

            ret["DataRedundancyDefault"] = this.DataRedundancyDefault;
            ret["DataRedundancyMax"] = this.DataRedundancyMax;
            ret["DataRedundancyMin"] = this.DataRedundancyMin;
            ret["ElementType"] = this.ElementType;
            ret["NoSinglePointOfFailure"] = this.NoSinglePointOfFailure;
            ret["NoSinglePointOfFailureDefault"] = this.NoSinglePointOfFailureDefault;
            ret["PackageRedundancyDefault"] = this.PackageRedundancyDefault;
            ret["PackageRedundancyMax"] = this.PackageRedundancyMax;
            ret["PackageRedundancyMin"] = this.PackageRedundancyMin;

            return ret;
        }

        /// <summary>
        /// ElementType takes codes from this table, e.g. StoragePool is 5.
        /// </summary>
        public static class ElementTypeValue {
            public const ushort StoragePool = 5;
        }
    }
}
