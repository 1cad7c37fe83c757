/*
 * Serves one primordial setting per NAS unit; GetInstance takes the serial number out of the path
 * and rebuilds the setting, which depends on nothing else.
 */
using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.BlockServices
{
    public class PrimordialStorageSettingProvider : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var list = new List<CimInstance>();
            foreach (var nas in NasUtil.GetNasInfoList())
            {
                list.Add(new PrimordialStorageSetting(nas).GetInstance());
            }

            return list;
        }

        public override CimInstance GetInstance(CimObjectPath instancePath)
        { 
            PrimordialStorageSetting.ParseInstanceID(in instancePath, out string nasSerial);            
            return new PrimordialStorageSetting(NasUtil.GetNasInfo(nasSerial)).GetInstance();
        }
    }
}
