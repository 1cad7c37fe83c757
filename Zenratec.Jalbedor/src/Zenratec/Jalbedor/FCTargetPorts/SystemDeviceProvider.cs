/*
 * Enumerates one system-device association per FC port on every NAS, tying each NAS's storage
 * system to the ports it reports, and answers associator queries between the two. Ports are built
 * with the WWPN-only constructor, so the part references carry keys only. Associator queries
 * return an empty list when the requested result class cannot be the opposite end.
 */
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.FCTargetPorts
{
    public class SystemDeviceProvider : CimProvider
    {
        private static readonly log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(DeviceSAPImplementationProvider));

        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();
            foreach (NasInfo nas in NasUtil.GetNasInfoList())
            {
                // Built once per NAS and reused for every port of that NAS; FCPort's constructor
                // builds its own system only to copy the key names.
                StorageSystem system = new StorageSystem(nas);
                foreach (Lorvito.Plugin.fc.Proto.FcPort port in LorvitoClients.Get(nas).GetFcPortList())
                {
                    FCPort fcPort = new FCPort(nas, port.Wwpn);
                    SystemDevice fcPortSystemDevice = new SystemDevice(system, fcPort);
                    instances.Add(fcPortSystemDevice.GetInstance());
                }
            }
            return instances;
        }

        public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            List<CimInstance> instances = new List<CimInstance>();
            if (StorageSystem.Is(instancePath))
            {
                // For a StorageSystem path, only a resultClass assignable to FCPort passes this
                // check; anything else returns the empty list at once.
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(FCPort)))
                {
                    return instances;
                }
                LOG.Warn("'StorageSystem' to 'FCPort' is not implemented.");
            }
            if (FCPort.Is(instancePath))
            {
                // For an FCPort path, the check is mirrored: resultClass must be assignable to
                // StorageSystem.
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageSystem)))
                {
                    return instances;
                }
                LOG.Warn("'FCPort' to 'StorageSystem' is not implemented.");
            }
            // A path that matches neither Is test reaches this return with the empty list.
            return instances;
        }
    }
}
