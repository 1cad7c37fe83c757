/*
 * Associates a NAS's StorageSystem with its client setting data, fixing the class name and both
 * references.
 */
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.MaskingAndMapping
{
  public class ElementSettingData : Cim.ElementSettingData
  {
    public ElementSettingData(StorageSystem managedElement, StorageClientSettingData settingData)
    {
      ClassName = "ZENRATEC_ElementSettingData";
      ManagedElement = managedElement;
      SettingData = settingData;
    }
  }
}
