/*
 * Lists an iSCSI protocol endpoint for each IQN value of each target on each NAS, querying each
 * NAS once for its iSCSI info. It walks the same nested loops as HostedAccessPointProvider2, so
 * both providers build their endpoints from the same IQNs.
 */
using System.Collections.Generic;
using Zenratec.Lorvito.Plugin.Iscsi.Proto;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class iSCSIProtocolEndpointProvider : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            foreach (NasInfo nas in NasUtil.GetNasInfoList())
            {
                IscsiInfo iscsiInfo = LorvitoClients.Get(nas).GetIscsiInfo();

                foreach (TargetInfo targetInfo in iscsiInfo.TargetInfo)
                {
                    foreach (string iqn in targetInfo.Iqn.Values)
                    {

                        iSCSIProtocolEndpoint iscsiProtocolEndpoint = new iSCSIProtocolEndpoint(nas, iqn);
                        instances.Add(iscsiProtocolEndpoint.GetInstance());
                    }
                }
            }

            return instances;
        }
    }
}
