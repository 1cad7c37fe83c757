/*
 * Lists one ZENRATEC_iSCSISession per IQN value of each target on each NAS, read through that
 * NAS's Lorvito client.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class iSCSISessionProvider : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var results = new List<CimInstance>();
            foreach (var nas in NasUtil.GetNasInfoList())
            {
                foreach (var target in LorvitoClients.Get(nas).GetIscsiInfo().TargetInfo)
                {
                    // A target with no IQN values adds nothing. The same IQN under two targets of
                    // one NAS yields two instances with equal InstanceIDs.
                    foreach (var iqn in target.Iqn.Values)
                    {
                        results.Add(new iSCSISession(nas, iqn).GetInstance());
                    }
                }
            }
            return results;
        }
    }
}
