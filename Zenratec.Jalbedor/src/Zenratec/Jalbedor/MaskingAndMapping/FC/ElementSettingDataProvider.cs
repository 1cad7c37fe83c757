/*
 * Publishes the association between each FC initiator's StorageHardwareID and its NAS's
 * StorageClientSettingData. EnumInstances builds one setting object per NAS. It pairs that object
 * with a hardware ID for every initiator WWPN key in the NAS's FC initiator map. Starting from a
 * hardware ID, Associators returns the setting data of the NAS named in its InstanceID.
 */
using log4net;
using Zenratec.Lorvito.Plugin.fc.Proto;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.MaskingAndMapping.FC
{
    public class ElementSettingDataProvider : CimProvider
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(ElementSettingDataProvider));

        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            foreach (NasInfo nas in NasUtil.GetNasInfoList())
            {
                // One setting object per NAS is shared by the associations of all its initiators.
                var setting = new StorageClientSettingData(nas);
                foreach (string initiatorWwpn in LorvitoClients.Get(nas).GetFcInitiatorMap().Keys)
                {
                    var managedElement = new StorageHardwareID(nas, initiatorWwpn);
                    instances.Add(new ElementSettingData(managedElement, setting).GetInstance());
                }
            }

            return instances;
        }

        public override IList<CimInstance> Associators(
            CimObjectPath instancePath, 
            string associationClass, 
            string resultClass, 
            string role, 
            string resultRole)
        {
            List<CimInstance> instances = new List<CimInstance>();

            if (StorageHardwareID.Is(instancePath))
            {
                // Returns the empty list when the requested result class cannot hold a
                // StorageClientSettingData.
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageClientSettingData)))
                {
                    return instances;
                }

                // Every initiator on a NAS maps to the same setting data, so only the system name
                // is needed from the InstanceID.
                StorageHardwareID.ParseInstanceID(instancePath, 
                    out string systemName, out string initiatorWwpn);
                NasInfo nas = NasUtil.GetNasInfo(systemName);

                instances.Add(new StorageClientSettingData(nas).GetInstance());
            }

            if (StorageClientSettingData.Is(instancePath))
            {
                // Returns the empty list when the requested result class cannot hold a
                // StorageHardwareID.
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageHardwareID)))
                {
                    return instances;
                }

                LOG.Warn("'StorageClientSettingData' to 'StorageHardwareID' is not implemented.");
            }

            return instances;
        }
    }
}
