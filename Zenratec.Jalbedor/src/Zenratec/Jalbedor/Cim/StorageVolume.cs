/*
 * Adds a ThinlyProvisioned flag, false by default, after all the StorageExtent keys.
 */
using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    public class StorageVolume : StorageExtent {
        public bool? ThinlyProvisioned { get; set; } = false;

        public override CimInstance GetInstance() {
            var ret = base.GetInstance();
            ret["ThinlyProvisioned"] = this.ThinlyProvisioned;

            return ret;
        }
    }
}
