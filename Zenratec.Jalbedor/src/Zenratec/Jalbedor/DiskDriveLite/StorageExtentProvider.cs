/*
 * Enumerates a full ZENRATEC_StorageExtent, with block counts, status and health, for every disk
 * on every NAS, reading each NAS's enclosure once and keeping disk order.
 */
using System.Collections.Generic;
using Lorvito = Zenratec.Lorvito.Plugin.Storage.Proto;

namespace Zenratec.Jalbedor.DiskDriveLite
{
    public class StorageExtentProvider: CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var list = new List<CimInstance>();

            foreach (var nas in NasUtil.GetNasInfoList())
            {
                var enclosure = LorvitoClients.Get(nas).GetEnclosureInfo();
                foreach (var disk in enclosure.DiskInfo)
                {
                    list.Add(new StorageExtent(nas, disk).GetInstance());
                }
            }

            return list;
        }
    }
}
