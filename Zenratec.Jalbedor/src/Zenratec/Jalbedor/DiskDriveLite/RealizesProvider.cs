/*
 * Enumerates one Realizes association per disk on every NAS, pairing the package and the drive
 * built from the same NAS serial and disk number. Both ends are key-only references, so no
 * manufacturer or health data is copied into them.
 */
using System.Collections.Generic;
using Lorvito = Zenratec.Lorvito.Plugin.Storage.Proto;

namespace Zenratec.Jalbedor.DiskDriveLite
{
    public class RealizesProvider: CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var list = new List<CimInstance>();

            foreach (var nas in NasUtil.GetNasInfoList())
            {
                var enclosure = LorvitoClients.Get(nas).GetEnclosureInfo();
                foreach (var disk in enclosure.DiskInfo)
                {
                    var pkgId = new PhysicalPackage(nas, disk.Number);
                    var hardId = new DiskDrive(nas, disk.Number);
                    list.Add(new Realizes(pkgId, hardId).GetInstance());
                }
            }

            return list;
        }
    }
}
