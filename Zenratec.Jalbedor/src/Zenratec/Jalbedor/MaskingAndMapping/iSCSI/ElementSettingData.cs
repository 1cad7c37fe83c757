/*
 * Association object that joins one iSCSI StorageHardwareID, as ManagedElement, to the
 * StorageClientSettingData of its NAS, under the ZENRATEC_ElementSettingData class.
 */
using Zenratec.Jalbedor.Cim;
using Zenratec.Jalbedor.MaskingAndMapping;
using Zenratec.Jalbedor.MaskingAndMapping.iSCSI;
using log4net;

namespace Zenratec.Jalbedor.MaskingAndMapping.iSCSI
{
	public class ElementSettingData : Zenratec.Jalbedor.Cim.ElementSettingData
	{
		public ElementSettingData(StorageHardwareID managedElement, StorageClientSettingData settingData)
		{
			ClassName = "ZENRATEC_ElementSettingData";   
			ManagedElement = managedElement;
			SettingData = settingData;         
		}
	}
}
