/*
 * Serves the association between storage systems and their FC controllers. Enumeration goes
 * through each NAS that NasUtil returns and builds its storage system. It then pairs that system
 * with one controller per FC initiator that the NAS client reports. Associators handles only the
 * controller-to-system direction, rebuilding the storage system from the system name held in the
 * controller path. A storage-system path only logs a warning and adds nothing.
 */
using System.Collections.Generic;
using log4net;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.MaskingAndMapping.FC
{
    public class SystemDeviceProvider : CimProvider
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(SystemDeviceProvider));

        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            foreach (var nasInfo in NasUtil.GetNasInfoList()) {
                // Built once per NAS and shared by every association the inner loop creates for
                // it.
                StorageSystem system = new StorageSystem(nasInfo);

                // The map key is the initiator WWPN and the value the target port it is seen on, so
                // each initiator yields its own controller.
                foreach (var pair in LorvitoClients.Get(nasInfo).GetFcInitiatorMap()) {
                    string initiatorWwpn = pair.Key;
                    string targetWwpn = pair.Value.Wwpn;
                    // The controller is keyed by NAS, target port and initiator, so initiators A
                    // and B seen on target T give two controllers and two instances.
                    SCSIProtocolController controller = new SCSIProtocolController(nasInfo, targetWwpn, initiatorWwpn);

                    instances.Add(new SystemDevice(system, controller).GetInstance());
                }
            }

            return instances;
        }

        public override IList<CimInstance> Associators(CimObjectPath instancePath,
                                                       string associationClass,
                                                       string resultClass,
                                                       string role,
                                                       string resultRole)
        {
            var instances = new List<CimInstance>();

            // StorageSystem ==> SCSIProtocolController
            if (StorageSystem.Is(instancePath)) {
                // Returning here skips the warning when the caller asked for a class that a
                // controller cannot satisfy.
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(SCSIProtocolController))) {
                    return instances;
                }

                LOG.Warn("'StorageSystem' to 'SCSIProtocolController' is not implemented.");
            }

            // SCSIProtocolController ==> StorageSystem
            if (SCSIProtocolController.Is(instancePath)) {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageSystem))) {
                    return instances;
                }

                string systemName;
                SCSIProtocolController.ParseSystemName(instancePath, out systemName);

                // The name parsed from the controller path picks the NAS whose storage system is
                // returned.
                var nasInfo = NasUtil.GetNasInfo(systemName);
                instances.Add(new StorageSystem(nasInfo).GetInstance());
            }

            return instances;
        }
    }
}
