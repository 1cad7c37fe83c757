/*
 * Links a concrete pool's capabilities to its concrete setting and always marks that setting as
 * the default one.
 */
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.BlockServices
{
    public class StorageSettingsAssociatedToCapabilities1 : Cim.StorageSettingsAssociatedToCapabilities
    {
        public StorageSettingsAssociatedToCapabilities1(ConcreteStorageCapabilities antecedent, ConcreteStorageSetting dependent)
        {
            ClassName     = "ZENRATEC_StorageSettingsAssociatedToCapabilities";
            Antecedent    = antecedent;
            Dependent     = dependent;
            DefaultSetting = true;
        }
    }
}
