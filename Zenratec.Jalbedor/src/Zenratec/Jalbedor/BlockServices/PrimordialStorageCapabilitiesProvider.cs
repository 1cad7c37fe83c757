/*
 * Serves the primordial capabilities instances. Enumeration returns one instance for the Free pool
 * and one for the Data pool on each NAS unit, GetInstance rebuilds one from its InstanceID, and
 * CreateSetting hands back the NAS unit's primordial setting.
 */
using Zenratec.Jalbedor.Cim;
using System;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.BlockServices
{
    public class PrimordialStorageCapabilitiesProvider : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var list = new List<CimInstance>();
            foreach (var nas in NasUtil.GetNasInfoList())
            {
                list.Add(new PrimordialStorageCapabilities(PrimordialStoragePool.Type.Free, nas).GetInstance());
                list.Add(new PrimordialStorageCapabilities(PrimordialStoragePool.Type.Data, nas).GetInstance());
            }

            return list;
        }

        public override CimInstance GetInstance(CimObjectPath instancePath)
        {
            PrimordialStorageCapabilities.ParseInstanceID(in instancePath, out string nasSerial, out PrimordialStoragePool.Type type);
            return new PrimordialStorageCapabilities(type, NasUtil.GetNasInfo(nasSerial)).GetInstance();
        }

        public override int InvokeMethod(CimObjectPath objectPath, string method, IDictionary<string, CimData> input, IDictionary<string, CimData> output)
        {
            // Any other method name returns 1 without parsing the path.
            if (!method.Equals("CreateSetting"))
            {
                return 1; // Not Supported
            }

            NasInfo nas;
            PrimordialStoragePool.Type type;
            PrimordialStorageCapabilities.ParseInstanceID(in objectPath, out string nasSerial, out type);
            nas = NasUtil.GetNasInfo(nasSerial);
            // The setting depends only on the NAS unit, so the Free and Data capabilities of one
            // unit return the same setting path.
            output["NewSetting"] = new PrimordialStorageSetting(nas).GetObjectPath();            
            return 0; // Completed
        }
    }
}
