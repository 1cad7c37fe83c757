/*
 * Enumerates a full ZENRATEC_PhysicalPackage, including manufacturer, model and serial, for every
 * disk on every NAS, reading each NAS's enclosure once and keeping disk order.
 */
using System.Collections.Generic;
using Zenratec.Lorvito.Plugin.Storage.Proto;

namespace Zenratec.Jalbedor.DiskDriveLite
{
    public class PhysicalPackageProvider: CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var list = new List<CimInstance>();

            foreach(var nas in NasUtil.GetNasInfoList())
            {
                var enclosure = LorvitoClients.Get(nas).GetEnclosureInfo();
                foreach (var disk in enclosure.DiskInfo)
                {
                    list.Add(new PhysicalPackage(nas, disk).GetInstance());
                }
            }

            return list;
        }
    }
}
