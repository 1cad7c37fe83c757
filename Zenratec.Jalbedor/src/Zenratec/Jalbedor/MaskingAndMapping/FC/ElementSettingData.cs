/*
 * Association object that ties an FC initiator's StorageHardwareID to its NAS's
 * StorageClientSettingData, under the ZENRATEC class name.
 */
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.MaskingAndMapping.FC
{
    public class ElementSettingData : Jalbedor.Cim.ElementSettingData
    {
        public ElementSettingData(StorageHardwareID managedElement, StorageClientSettingData settingData)
        {
            ClassName = "ZENRATEC_ElementSettingData";

            ManagedElement = managedElement;
            SettingData = settingData;
        }
    }
}
