/*
 * Enumerates one ElementSoftwareIdentity association per disk on every NAS, reading each enclosure
 * once. Both ends are key-only references built from the NAS and the disk number, so the revision
 * and drive state are not copied into them.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor.DiskDriveLite
{
    public class ElementSoftwareIdentityProvider: CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var list = new List<CimInstance>();

            foreach (var nas in NasUtil.GetNasInfoList())
            {
                var enclosure = LorvitoClients.Get(nas).GetEnclosureInfo();
                foreach (var disk in enclosure.DiskInfo)
                {
                    var soft = new SoftwareIdentity(nas, disk.Number);
                    var hard = new DiskDrive(nas, disk.Number);
                    list.Add(new ElementSoftwareIdentity(soft, hard).GetInstance());
                }
            }

            return list;
        }
    }
}
