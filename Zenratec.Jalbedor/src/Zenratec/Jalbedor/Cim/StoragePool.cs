/*
 * Models a storage pool keyed by InstanceID. Its instance carries the pool ID, capacity figures
 * and usage codes. GetObjectPath and GetInstance each extend their ResourcePool counterparts
 * independently.
 */
using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    public class StoragePool : ResourcePool {
        public string PoolID { get; set; }
        public bool? Primordial { get; set; } = false;
        /// <summary>
        /// Capacity figures are ulong and stored exactly as given. No relation between
        /// RemainingManagedSpace, SpaceLimit and TotalManagedSpace is computed or enforced in this
        /// class.
        /// </summary>
        public ulong? RemainingManagedSpace { get; set; }
        public ulong? SpaceLimit { get; set; }
        public ushort? SpaceLimitDetermination { get; set; }
        public ulong? TotalManagedSpace { get; set; }
        public ushort? Usage { get; set; }

        public override CimObjectPath GetObjectPath() {
            var ret = base.GetObjectPath();

            ret["InstanceID"] = this.InstanceID;

            return ret;
        }

        public override CimInstance GetInstance() {
            var ret = base.GetInstance();

            ret["PoolID"] = this.PoolID;
            ret["Primordial"] = this.Primordial;
            ret["RemainingManagedSpace"] = this.RemainingManagedSpace;
            ret["SpaceLimit"] = this.SpaceLimit;
            ret["SpaceLimitDetermination"] = this.SpaceLimitDetermination;
            ret["TotalManagedSpace"] = this.TotalManagedSpace;
            ret["Usage"] = this.Usage;

            return ret;
        }

        /// <summary>
        /// Allocated (2) is the only SpaceLimitDetermination code named here.
        /// </summary>
        public static class SpaceLimitDeterminationValue {
            public const ushort Allocated = 2;
        }

        /// <summary>
        /// Usage codes: Other is 1 and Unrestricted is 2.
        /// </summary>
        public static class UsageValue {
            public const ushort Other = 1;
            public const ushort Unrestricted = 2;
        }
    }
}
