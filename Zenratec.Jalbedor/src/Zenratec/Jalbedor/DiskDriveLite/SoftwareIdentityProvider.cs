/*
 * Enumerates a full ZENRATEC_SoftwareIdentity, carrying the disk revision, for every disk on every
 * NAS, reading each NAS's enclosure once; with no NAS the list is empty.
 */
using System.Collections.Generic;
using Zenratec.Lorvito.Plugin.Storage.Proto;

namespace Zenratec.Jalbedor.DiskDriveLite
{
    public class SoftwareIdentityProvider: CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var list = new List<CimInstance>();

            foreach(var nas in NasUtil.GetNasInfoList())
            {
                var enclosure = LorvitoClients.Get(nas).GetEnclosureInfo();
                foreach (var disk in enclosure.DiskInfo)
                {
                    list.Add(new SoftwareIdentity(nas, disk).GetInstance());
                }
            }
            return list;
        }
    }
}
