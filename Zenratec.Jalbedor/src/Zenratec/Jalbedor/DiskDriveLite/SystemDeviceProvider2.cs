/*
 * Serves the ZENRATEC_SystemDevice association between each NAS's StorageSystem and the
 * StorageExtents of its disks. Enumeration builds the StorageSystem once per NAS and pairs it with
 * a key-only extent reference for each disk in enclosure order. Associators accepts a
 * StorageSystem or StorageExtent path and returns an empty list in every case. It logs a warning
 * only when the result class fits the opposite end.
 */
using System.Collections.Generic;
using Lorvito = Zenratec.Lorvito.Plugin.Storage.Proto;
using log4net;

namespace Zenratec.Jalbedor.DiskDriveLite
{
    public class SystemDeviceProvider2: CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var list = new List<CimInstance>();

            foreach (var nas in NasUtil.GetNasInfoList())
            {
                var enclosure = LorvitoClients.Get(nas).GetEnclosureInfo();
                // This one StorageSystem serves as the group end for every extent on this NAS.
                var storage = new Array.StorageSystem(nas);

                foreach (var disk in enclosure.DiskInfo)
                {
                    var block = new StorageExtent(nas, disk.Number);
                    list.Add(new SystemDevice2(storage, block).GetInstance());
                }
            }

            return list;
        }

        public override IList<CimInstance> Associators(
            CimObjectPath instancePath,
            string associationClass,
            string resultClass,
            string role,
            string resultRole
        )
        {
            var list = new List<CimInstance>();

            // Any other path, or a result class not assignable to the opposite end, returns the
            // empty list without a warning.
            if (Array.StorageSystem.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageExtent)))
                {
                    return list;
                }

                LOG.Warn($"'StorageSystem' to 'StorageExtent' is not implemented.");
                return list;
            }
            else if (StorageExtent.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(Array.StorageSystem)))
                {
                    return list;
                }

                LOG.Warn($"'StorageExtent' to 'StorageSystem' is not implemented.");
                return list;
            }

            return list;
        }

        private static readonly log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(SystemDeviceProvider2));
    }
}
