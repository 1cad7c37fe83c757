/*
 * Enumerates one SCSIProtocolEndpoint instance per FC port on every NAS. Its WWPN-derived names
 * are built the same way as the endpoints in the association providers, so the keys match.
 */
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.FCTargetPorts
{
    public class SCSIProtocolEndpointProvider : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();
            foreach (NasInfo nas in NasUtil.GetNasInfoList())
            {
                foreach (Lorvito.Plugin.fc.Proto.FcPort port in LorvitoClients.Get(nas).GetFcPortList())
                {
                    SCSIProtocolEndpoint endpoint = new SCSIProtocolEndpoint(nas, port.Wwpn);
                    instances.Add(endpoint.GetInstance());
                }
            }
            return instances;
        }
    }
}
