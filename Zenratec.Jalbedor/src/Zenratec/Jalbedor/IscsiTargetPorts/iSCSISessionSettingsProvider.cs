/*
 * Lists one ZENRATEC_iSCSISessionSettings instance per NAS from NasUtil, built from the NAS info
 * alone; classPath is not read.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class iSCSISessionSettingsProvider : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var results = new List<CimInstance>();
            foreach (var nas in NasUtil.GetNasInfoList())
            {
                results.Add(new iSCSISessionSettings(nas).GetInstance());
            }
            return results;
        }
    }
}
