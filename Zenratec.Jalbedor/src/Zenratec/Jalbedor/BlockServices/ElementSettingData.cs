/*
 * Links storage volumes to a storage volume setting under the class name
 * ZENRATEC_ElementSettingData. During enumeration each NAS gets one StorageVolumeSetting, built
 * from the redundancy derived from its enclosure info. That same setting object is paired with
 * every LUN on the NAS, so all volumes of one NAS share one setting.
 */
using log4net;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.BlockServices
{
    public class ElementSettingData : Cim.ElementSettingData
    {
        public ElementSettingData(StorageVolume managedElement, StorageVolumeSetting settingData) : base()
        {
            ClassName = "ZENRATEC_ElementSettingData";
            ManagedElement = managedElement;
            SettingData = settingData;
        }
    }

    public class ElementSettingDataProvider : CimProvider
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(ElementSettingDataProvider));

        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            IList<CimInstance> list = new List<CimInstance>();

            // A NAS whose LUN list is empty still costs the enclosure call but adds no instances.
            foreach (NasInfo nas in NasUtil.GetNasInfoList())
            {
                // One client serves both the enclosure query and the LUN list, in that order.
                // Redundancy is read once per NAS, not once per LUN.
                LorvitoClient client = LorvitoClients.Get(nas);
                Redundancy redundancy = new Redundancy(client.GetEnclosureInfo());
                StorageVolumeSetting storageVolumeSetting = new StorageVolumeSetting(nas, redundancy);
                IList<LunInfo> lunList = client.GetLunList();
                foreach (LunInfo lunInfo in lunList)
                {
                    // The volume reference holds only the NAS and the LUN index, with no further
                    // lookup.
                    StorageVolume storageVolume = new StorageVolume(nas, lunInfo.Index);
                    list.Add(new ElementSettingData(
                        storageVolume, storageVolumeSetting).GetInstance());
                }
            }

            return list;
        }

        public override IList<CimInstance> Associators(
            CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            IList<CimInstance> list = new List<CimInstance>();

            if (StorageVolume.Is(instancePath))
            {
                if (CimSchemaUtil.IsAssignable(resultClass, typeof(StorageVolumeSetting)))
                {
                    LOG.Warn("'StorageVolume' to 'StorageVolumeSetting' is not implemented.");
                }
            }

            if (StorageVolumeSetting.Is(instancePath))
            {
                if (CimSchemaUtil.IsAssignable(resultClass, typeof(StorageVolume)))
                {
                    LOG.Warn("'StorageVolumeSetting' to 'StorageVolume' is not implemented.");
                }
            }

            return list;
        }
    }
}
