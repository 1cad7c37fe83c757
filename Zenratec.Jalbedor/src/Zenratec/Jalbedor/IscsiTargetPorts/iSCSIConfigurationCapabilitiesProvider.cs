/*
 * Returns one configuration capabilities instance per NAS, in NasUtil's order, built from the NAS
 * info alone; an empty NAS list gives an empty result.
 */
using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;
using Zenratec.Jalbedor.Array;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class iSCSIConfigurationCapabilitiesProvider : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            foreach (NasInfo nas in NasUtil.GetNasInfoList())
            {
                instances.Add(new iSCSIConfigurationCapabilities(nas).GetInstance());
            }

            return instances;
        }
    }
}
