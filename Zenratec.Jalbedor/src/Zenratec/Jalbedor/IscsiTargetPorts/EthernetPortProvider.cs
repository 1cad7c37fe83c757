/*
 * Lists an EthernetPort instance for each connected, non-management network interface on each NAS,
 * asking each NAS for its interface list in turn. IPProtocolEndpointProvider and
 * HostedAccessPointProvider1 apply the same two filters, so their results cover the same
 * interfaces.
 */
using System.Collections.Generic;
using Zenratec.Lorvito.Plugin.Network.Proto;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class EthernetPortProvider : CimProvider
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

                    instances.Add(new EthernetPort(nas, networkInterface).GetInstance());
                }
            }

            return instances;
        }
    }
}
