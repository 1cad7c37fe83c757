/*
 * Serves the ZENRATEC_MediaPresent association between each disk's DiskDrive and its
 * StorageExtent, which share the NAS serial and disk number. Enumeration pairs key-only references
 * for every disk on every NAS. Associators parses the starting path's DeviceID, finds the disk in
 * its NAS's enclosure, and returns the full instance at the other end.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor.DiskDriveLite
{
    using Lorvito = Zenratec.Lorvito.Plugin.Storage.Proto;

    public class MediaPresentProvider: CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var list = new List<CimInstance>();

            foreach (var nas in NasUtil.GetNasInfoList())
            {
                var enclosure = LorvitoClients.Get(nas).GetEnclosureInfo();
                foreach (var disk in enclosure.DiskInfo)
                {
                    var hard = new DiskDrive(nas, disk.Number);
                    var block = new StorageExtent(nas, disk.Number);
                    list.Add(new MediaPresent(hard, block).GetInstance());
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

            // From a drive, return its extent: the DeviceID "ZENRATEC:ABC:DiskDrive3" leads to
            // disk "3" on NAS "ABC" and an extent keyed "ZENRATEC:ABC:StorageExtent3".
            if (DiskDrive.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageExtent)))
                {
                    return list;
                }

                DiskDrive.ParseDeviceID(instancePath, out var serialNumber, out var diskNumber);
                var targetNas = NasUtil.GetNasInfo(serialNumber);
                var enclosure = LorvitoClients.Get(targetNas).GetEnclosureInfo();
                var disk = this.FindDisk(enclosure, diskNumber);
                list.Add(new StorageExtent(targetNas, disk).GetInstance());
            }

            // This is a separate if rather than an else-if. The two Is checks require different
            // class names, so at most one branch adds an instance.
            if (StorageExtent.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(DiskDrive)))
                {
                    return list;
                }

                StorageExtent.ParseDeviceID(instancePath, out var serialNumber, out var diskNumber);
                var targetNas = NasUtil.GetNasInfo(serialNumber);
                var enclosure = LorvitoClients.Get(targetNas).GetEnclosureInfo();
                var disk = this.FindDisk(enclosure, diskNumber);
                list.Add(new DiskDrive(targetNas, disk).GetInstance());
            }

            return list;
        }

        /// <summary>
        /// Exact, case-sensitive match on the disk number. An unknown number raises
        /// ProviderException with NotFound.
        /// </summary>
        private Lorvito.DiskInfo FindDisk(Lorvito.EnclosureInfo enclosure, string diskNumber)
        {
            foreach (var disk in enclosure.DiskInfo)
            {
                if (disk.Number.Equals(diskNumber))
                {
                    return disk;
                }
            }

            throw new ProviderException("No such disk: " + diskNumber, CimStatus.NotFound);
        }
    }
}
