/*
 * Serves primordial pool instances by reading each NAS unit's enclosure information through
 * LORVITO and deriving disk capacities from it. Enumeration fetches the enclosure once per unit
 * and shares the figures among that unit's pools. GetInstance fetches them again for the single
 * unit named in the path.
 */
using Zenratec.Jalbedor.Cim;
using System;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.BlockServices
{
    public class PrimordialStoragePoolProvider : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var list = new List<CimInstance>();
            foreach (var nas in NasUtil.GetNasInfoList())
            {
                var client = LorvitoClients.Get(nas);
                var encInfo = client.GetEnclosureInfo();
                var diskCapacity = new DiskCapacityInfo(encInfo);

                foreach (var type in PrimordialStoragePool.AllTypes)
                {
                    // Four instances per NAS unit, one for each entry in AllTypes.
                    list.Add(new PrimordialStoragePool(type, nas, diskCapacity).GetInstance());
                }
            }

            return list;
        }

        public override CimInstance GetInstance(CimObjectPath instancePath)
        {
            PrimordialStoragePool.ParseInstanceID(in instancePath, out string nasSerial, out PrimordialStoragePool.Type type);
            var nas          = NasUtil.GetNasInfo(nasSerial);
            var client       = LorvitoClients.Get(nas);
            var encInfo      = client.GetEnclosureInfo();
            var diskCapacity = new DiskCapacityInfo(encInfo);

            return new PrimordialStoragePool(type, nas, diskCapacity).GetInstance();
        }
    }
}
