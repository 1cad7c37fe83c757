using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    
    /// <summary>
    /// Redundancy range the array can offer: min, max and default for data and package redundancy.
    /// </summary>
    public class StorageCapabilities : Capabilities {

        /// <summary>
        /// Default is expected to lie between Min and Max; nothing here checks that.
        /// </summary>
        public ushort? DataRedundancyDefault { get; set; }

        public ushort? DataRedundancyMax { get; set; }

        public ushort? DataRedundancyMin { get; set; }

        /// <summary>
        /// Says which kind of element these capabilities describe; see ElementTypeValue.
        /// </summary>
        public ushort? ElementType { get; set; }

        public bool? NoSinglePointOfFailure { get; set; }

        public bool? NoSinglePointOfFailureDefault { get; set; }

        public ushort? PackageRedundancyDefault { get; set; }

        public ushort? PackageRedundancyMax { get; set; }

        public ushort? PackageRedundancyMin { get; set; }

        /// <summary>
        /// Null members are still written, so clients see every key even when unset.
        /// </summary>
        public override CimInstance GetInstance() {
            var ret = base.GetInstance();

            ret["DataRedundancyDefault"] = (CimData)this.DataRedundancyDefault;
            ret["DataRedundancyMax"] = (CimData)this.DataRedundancyMax;
            ret["DataRedundancyMin"] = (CimData)this.DataRedundancyMin;
            ret["ElementType"] = (CimData)this.ElementType;
            ret["NoSinglePointOfFailure"] = (CimData)this.NoSinglePointOfFailure;
            ret["NoSinglePointOfFailureDefault"] = (CimData)this.NoSinglePointOfFailureDefault;
            ret["PackageRedundancyDefault"] = (CimData)this.PackageRedundancyDefault;
            ret["PackageRedundancyMax"] = (CimData)this.PackageRedundancyMax;
            ret["PackageRedundancyMin"] = (CimData)this.PackageRedundancyMin;

            return ret;
        }

        public static class ElementTypeValue {
            public const ushort StoragePool = 5;
        }
    }
}
