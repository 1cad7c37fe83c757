/*
 * Lists one ZENRATEC_TCPProtocolEndpoint per NAS from NasUtil, each built from that NAS's iSCSI
 * portal info fetched through its Lorvito client; classPath is not read.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class TCPProtocolEndpointProvider : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var results = new List<CimInstance>();
            foreach (var nas in NasUtil.GetNasInfoList())
            {
                var iscsiPortal = LorvitoClients.Get(nas).GetIscsiPortalInfo();
                results.Add(new TCPProtocolEndpoint(nas, iscsiPortal).GetInstance());
            }
            return results;
        }
    }
}
