/*
 * Lists one ZENRATEC_iSCSISessionStatistics instance per NAS from NasUtil, built from the NAS info
 * alone with no device call; classPath is not read.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class iSCSISessionStatisticsProvider : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var results = new List<CimInstance>();
            foreach (var nas in NasUtil.GetNasInfoList())
            {
                results.Add(new iSCSISessionStatistics(nas).GetInstance());
            }
            return results;
        }
    }
}
