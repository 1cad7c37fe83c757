/*
 * Lists one ZENRATEC_iSCSISessionFailures instance per NAS from NasUtil, with no call to the NAS
 * itself; classPath is not read.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class iSCSISessionFailuresProvider : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var results = new List<CimInstance>();
            foreach (var nas in NasUtil.GetNasInfoList())
            {
                results.Add(new iSCSISessionFailures(nas).GetInstance());
            }
            return results;
        }
    }
}
