/*
 * Lists an IP protocol endpoint for each connected, non-management interface of each NAS, with one
 * interface query per NAS. The filters match those of EthernetPortProvider and
 * HostedAccessPointProvider1, so endpoints, ports and their associations cover the same
 * interfaces.
 */
using System.Collections.Generic;
using Zenratec.Lorvito.Plugin.Network.Proto;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class IPProtocolEndpointProvider : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            foreach (NasInfo nas in NasUtil.GetNasInfoList())
            {
                IList<NetworkInterface> networkInfoList = LorvitoClients.Get(nas).GetNetworkInfo();

                foreach (NetworkInterface networkInterface in networkInfoList)
                {
                    if (!networkInterface.IsConnected) continue;

                    if (networkInterface.IsManagementPort) continue;

                    instances.Add(new IPProtocolEndpoint(nas, networkInterface).GetInstance());
                }
            }

            return instances;
        }
    }
}
