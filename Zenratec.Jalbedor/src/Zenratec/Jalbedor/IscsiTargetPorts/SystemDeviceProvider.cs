/*
 * Serves the ZENRATEC_SystemDevice association between each NAS's storage system and its Ethernet
 * ports. Enumeration visits every NAS from NasUtil and builds one StorageSystem for it. It then
 * pairs that same object with an EthernetPort for each qualifying port that the NAS's Lorvito
 * client reports. Associator queries check which end the path names and which result class is
 * requested, and they return an empty list on every path.
 */
using System.Collections.Generic;
using log4net;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class SystemDeviceProvider : CimProvider
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(SystemDeviceProvider));

        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var results = new List<CimInstance>();
            foreach (var nas in NasUtil.GetNasInfoList())
            {
                // Built once per NAS, this object is shared by all of that NAS's associations.
                var groupComponent = new Array.StorageSystem(nas);
                foreach (var portInfo in LorvitoClients.Get(nas).GetNetworkInfo())
                {
                    // Only connected, non-management ports count. For ports A (connected data), B
                    // (disconnected) and C (connected management), only A yields an instance.
                    if (!portInfo.IsConnected || portInfo.IsManagementPort)
                        continue;
                    var partComponent = new EthernetPort(nas, portInfo);
                    results.Add(new SystemDevice(groupComponent, partComponent).GetInstance());
                }
            }
            return results;
        }

        public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            var results = new List<CimInstance>();
            // At most a log entry results from this branch, and the list stays empty.
            if (Zenratec.Jalbedor.Array.StorageSystem.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(EthernetPort)))
                {
                    return results;
                }
                LOG.Warn("'StorageSystem' to 'EthernetPort' is not implemented.");
            }
            if (EthernetPort.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(Zenratec.Jalbedor.Array.StorageSystem)))
                {
                    return results;
                }
                LOG.Warn("'EthernetPort' to 'StorageSystem' is not implemented.");
            }
            return results;
        }
    }
}
