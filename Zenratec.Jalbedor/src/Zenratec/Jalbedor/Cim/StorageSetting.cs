/*
 * Holds the requested redundancy goals and bounds for storage, plus a thin pool type, and adds
 * them to the SettingData instance keyed by InstanceID. It mirrors StorageCapabilities, with Goal
 * in place of Default.
 */
using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    
    public class StorageSetting : SettingData {

        /// <summary>
        /// All eight values start null and are written as null if unset. Nothing here checks any
        /// order between Min, Goal and Max.
        /// </summary>
        public ushort? DataRedundancyGoal { get; set; }

        public ushort? DataRedundancyMax { get; set; }

        public ushort? DataRedundancyMin { get; set; }

        public bool? NoSinglePointOfFailure { get; set; }

        public ushort? PackageRedundancyGoal { get; set; }

        public ushort? PackageRedundancyMax { get; set; }

        public ushort? PackageRedundancyMin { get; set; }

        public ushort? ThinProvisionedPoolType { get; set; }

        public override CimInstance GetInstance() {
            var ret = base.GetInstance();

            ret["DataRedundancyGoal"] = this.DataRedundancyGoal;
            ret["DataRedundancyMax"] = this.DataRedundancyMax;
            ret["DataRedundancyMin"] = this.DataRedundancyMin;
            ret["NoSinglePointOfFailure"] = this.NoSinglePointOfFailure;
            ret["PackageRedundancyGoal"] = this.PackageRedundancyGoal;
            ret["PackageRedundancyMax"] = this.PackageRedundancyMax;
            ret["PackageRedundancyMin"] = this.PackageRedundancyMin;
            ret["ThinProvisionedPoolType"] = this.ThinProvisionedPoolType;

            return ret;
        }

        /// <summary>
        /// Uses 7, the same number as
        /// SupportedStorageElementTypesValue.ThinlyProvisionedAllocatedStoragePool.
        /// </summary>
        public static class ThinProvisionedPoolTypeValue {
            public const ushort ThinlyProvisionedAllocatedStoragePool = 7;
        }
    }
}
