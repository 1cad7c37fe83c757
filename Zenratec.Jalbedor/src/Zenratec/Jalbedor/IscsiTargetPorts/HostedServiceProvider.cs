/*
 * Links each NAS's storage system to its iSCSI configuration service. EnumInstances builds one
 * association per NAS from the NAS info alone. Associators answers one direction. Given a storage
 * system path and a result class that accepts iSCSIConfigurationService, it recovers the serial
 * number, looks up the NAS and returns that NAS's configuration service.
 */
using System.Collections.Generic;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;
using log4net;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class HostedServiceProvider : CimProvider
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(HostedServiceProvider));

        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            foreach (NasInfo nas in NasUtil.GetNasInfoList())
            {
                StorageSystem storageSystem = new StorageSystem(nas);
                iSCSIConfigurationService iscsiConfigurationService = new iSCSIConfigurationService(nas);

                instances.Add(new HostedService(storageSystem, iscsiConfigurationService).GetInstance());
            }

            return instances;
        }

        public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            List<CimInstance> instances = new List<CimInstance>();

            if (StorageSystem.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(iSCSIConfigurationService)))
                {
                    return instances;
                }
                
                string serialNumber;
                // The serial number parsed from the storage system path is the key NasUtil uses to
                // find the NAS. The service is then rebuilt from that NAS, not read from any
                // store.
                StorageSystem.ParseName(ref instancePath, out serialNumber);
                
                NasInfo nas = NasUtil.GetNasInfo(serialNumber);
                instances.Add(new iSCSIConfigurationService(nas).GetInstance());

            }

            // This check runs even after the first block, because that block does not return. A
            // configuration service path that passes the result-class check only gets a warning
            // logged.
            if (iSCSIConfigurationService.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageSystem)))
                {
                    return instances;
                }
                LOG.Warn("'iSCSIConfigurationService' to 'StorageSystem' is not implemented.");
            }

            return instances;
        }
    }
}
