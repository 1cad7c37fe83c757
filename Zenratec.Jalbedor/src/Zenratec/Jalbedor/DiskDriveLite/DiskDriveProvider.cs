/*
 * Lists one full ZENRATEC_DiskDrive instance per disk on every NAS, reading each NAS's enclosure
 * once and keeping the enclosure's disk order; with no NAS the list is empty.
 */
using System.Collections.Generic;
using Lorvito = Zenratec.Lorvito.Plugin.Storage.Proto;

namespace Zenratec.Jalbedor.DiskDriveLite
{
    public class DiskDriveProvider: CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var list = new List<CimInstance>();

            foreach (var nas in NasUtil.GetNasInfoList())
            {
                var enclosure = LorvitoClients.Get(nas).GetEnclosureInfo();
                foreach (var disk in enclosure.DiskInfo)
                {
                    list.Add(new DiskDrive(nas, disk).GetInstance());
                }
            }

            return list;
        }
    }
}
