/*
 * Serves the ZENRATEC_SystemDevice association between each NAS's StorageSystem and its
 * DiskDrives. Enumeration builds the StorageSystem once per NAS and pairs it with a key-only drive
 * reference for each disk in the enclosure. Associators recognises a StorageSystem or DiskDrive
 * path but returns no instances for either. It logs a warning when the requested result class fits
 * the other end.
 */
using System.Collections.Generic;
using Lorvito = Zenratec.Lorvito.Plugin.Storage.Proto;
using log4net;

namespace Zenratec.Jalbedor.DiskDriveLite
{
    public class SystemDeviceProvider1: CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var list = new List<CimInstance>();

            foreach (var nas in NasUtil.GetNasInfoList())
            {
                var enclosure = LorvitoClients.Get(nas).GetEnclosureInfo();
                // This one StorageSystem is shared by every association built for the NAS's disks.
                var storage = new Array.StorageSystem(nas);

                foreach (var disk in enclosure.DiskInfo)
                {
                    var hard = new DiskDrive(nas, disk.Number);
                    list.Add(new SystemDevice1(storage, hard).GetInstance());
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

            // A path that is neither a StorageSystem nor a DiskDrive, or a result class that does
            // not fit, returns the empty list without logging.
            if (Array.StorageSystem.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(DiskDrive)))
                {
                    return list;
                }

                LOG.Warn($"'StorageSystem' to 'DiskDrive' is not implemented.");
                return list;
            }
            else if (DiskDrive.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(Array.StorageSystem)))
                {
                    return list;
                }

                LOG.Warn($"'DiskDrive' to 'StorageSystem' is not implemented.");
                return list;
            }

            return list;
        }

        private static readonly log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(SystemDeviceProvider1));
    }
}
