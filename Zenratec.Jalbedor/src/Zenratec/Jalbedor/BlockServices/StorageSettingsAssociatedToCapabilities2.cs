using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.BlockServices
{
    /**
     *    For primordial storage pool.
     */
    public class StorageSettingsAssociatedToCapabilities2 : Cim.StorageSettingsAssociatedToCapabilities
    {
        /// <summary>
        /// Links primordial capabilities to the primordial setting for the same NAS unit.
        /// </summary>
        public StorageSettingsAssociatedToCapabilities2(PrimordialStorageCapabilities antecedent, PrimordialStorageSetting dependent)
        {
            ClassName         = "ZENRATEC_StorageSettingsAssociatedToCapabilities";
            Antecedent        = antecedent;
            Dependent         = dependent;
            // Given a primordial pool, there can be multiple settings associated to it, so don't set "DefaultSetting"
        }
    }
}
