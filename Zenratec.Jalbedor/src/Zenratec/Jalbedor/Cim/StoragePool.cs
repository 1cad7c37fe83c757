using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    /// <summary>
    /// Pool keyed by InstanceID only; PoolID is just a record property, not part of the key.
    /// </summary>
    public class StoragePool : ResourcePool {
        public string PoolID { get; set; }
        public bool? Primordial { get; set; } = false;
        public ulong? RemainingManagedSpace { get; set; }
        public ulong? SpaceLimit { get; set; }
        public ushort? SpaceLimitDetermination { get; set; }
        /// <summary>
        /// RemainingManagedSpace is expected to be at most TotalManagedSpace; nothing enforces it.
        /// </summary>
        public ulong? TotalManagedSpace { get; set; }
        public ushort? Usage { get; set; }

        public override CimObjectPath GetObjectPath() {
            var ret = base.GetObjectPath();

            ret["InstanceID"] = (CimData)this.InstanceID;

            return ret;
        }

        public override CimInstance GetInstance() {
            var ret = base.GetInstance();

            ret["PoolID"] = (CimData)this.PoolID;
            ret["Primordial"] = (CimData)this.Primordial;
            ret["RemainingManagedSpace"] = (CimData)this.RemainingManagedSpace;
            ret["SpaceLimit"] = (CimData)this.SpaceLimit;
            ret["SpaceLimitDetermination"] = (CimData)this.SpaceLimitDetermination;
            ret["TotalManagedSpace"] = (CimData)this.TotalManagedSpace;
            ret["Usage"] = (CimData)this.Usage;

            return ret;
        }

        /// <summary>
        /// Only Allocated is named for SpaceLimitDetermination.
        /// </summary>
        public static class SpaceLimitDeterminationValue {
            public const ushort Allocated = 2;
        }

        /// <summary>
        /// Code values for Usage.
        /// </summary>
        public static class UsageValue {
            public const ushort Other = 1;
            public const ushort Unrestricted = 2;
        }
    }
}
