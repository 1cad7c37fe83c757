/*
 * Enumerates one hosted-access-point association per FC port on every NAS. Each links the NAS's
 * storage system to the endpoint built from that port's WWPN.
 */
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.FCTargetPorts
{
    public class HostedAccessPointProvider : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();
            foreach (NasInfo nas in NasUtil.GetNasInfoList())
            {
                // The system is built once per NAS and shared by all of that NAS's associations;
                // the endpoint constructor still builds its own system internally for its key
                // properties.
                StorageSystem system = new StorageSystem(nas);
                foreach (Lorvito.Plugin.fc.Proto.FcPort port in LorvitoClients.Get(nas).GetFcPortList())
                {
                    SCSIProtocolEndpoint endpoint = new SCSIProtocolEndpoint(nas, port.Wwpn);
                    HostedAccessPoint hostedAccessPoint = new HostedAccessPoint(system, endpoint);
                    instances.Add(hostedAccessPoint.GetInstance());
                }
            }
            return instances;
        }
    }
}
