/*
 * Serves the ZENRATEC_ConcreteComponent association between each disk's StorageExtent and a
 * primordial storage pool, reading each NAS's enclosure through LorvitoClients. Enumeration and
 * the extent-to-pool lookup both classify a disk with GetPrimordialStoragePoolType, which checks
 * the disk's own flags and then the enclosure's RAID spare and member lists. Enumeration keeps
 * only Free and Data disks. Associators turns a StorageExtent path back into its NAS and disk and
 * returns a pool that carries capacity data.
 */
using System.Collections.Generic;
using log4net;
using Zenratec.Jalbedor.BlockServices;

namespace Zenratec.Jalbedor.DiskDriveLite
{
    using Lorvito = Zenratec.Lorvito.Plugin.Storage.Proto;

    public class ConcreteComponentProvider: CimProvider
    {
        /// <summary>
        /// Reads the enclosure once per NAS and keeps the enclosure's disk order. The pool
        /// references built here carry no capacity data.
        /// </summary>
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var list = new List<CimInstance>();

            foreach (var nas in NasUtil.GetNasInfoList())
            {
                var enclosure = LorvitoClients.Get(nas).GetEnclosureInfo();
                foreach (var disk in enclosure.DiskInfo)
                {
                    // A disk that is neither creatable, SSD, spare nor a RAID member, such as a
                    // failed one, belongs to no primordial pool and is skipped.
                    PrimordialStoragePool.Type primordialType;
                    try
                    {
                        primordialType = this.GetPrimordialStoragePoolType(enclosure, disk);
                    }
                    catch (ProviderException)
                    {
                        continue;
                    }
                    // Only the Free and Data types yield an association;
                    // SSD cache and spare disks are skipped.
                    if (primordialType != PrimordialStoragePool.Type.Free &&
                        primordialType != PrimordialStoragePool.Type.Data)
                    {
                        continue;
                    }

                    var concrete = new ConcreteComponent(
                        new PrimordialStoragePool(primordialType, nas),
                        new StorageExtent(nas, disk.Number)
                    );
                    list.Add(concrete.GetInstance());
                }
            }

            return list;
        }

        /// <summary>
        /// Handles lookups from either end of the association. Any other instance path, or a result
        /// class not assignable to the other end, gives an empty list.
        /// </summary>
        public override IList<CimInstance> Associators(
            CimObjectPath instancePath,
            string associationClass,
            string resultClass,
            string role,
            string resultRole
        )
        {
            var list = new List<CimInstance>();

            if (PrimordialStoragePool.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageExtent)))
                {
                    return list;
                }

                LOG.Warn($"'PrimordialStoragePool' to 'StorageExtent' is not implemented.");
                return list;
            }
            else if (StorageExtent.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(PrimordialStoragePool)))
                {
                    return list;
                }

                // Example: "ZENRATEC:ABC:StorageExtent3" yields serial "ABC" and disk "3". A
                // malformed DeviceID or an unknown disk number raises ProviderException before any
                // instance is built.
                StorageExtent.ParseDeviceID(instancePath, out var serialNumber, out var diskNumber);
                var nas = NasUtil.GetNasInfo(serialNumber);
                var enclosure = LorvitoClients.Get(nas).GetEnclosureInfo();
                var disk = this.FindDisk(enclosure, diskNumber);
                // No exception is caught here, so a disk that cannot be classified fails the whole
                // request, and Cache or Spare disks yield a pool as well.
                var primordialType = this.GetPrimordialStoragePoolType(enclosure, disk);
                var capacity = new DiskCapacityInfo(enclosure);

                list.Add(new PrimordialStoragePool(primordialType, nas, capacity).GetInstance());
                return list;
            }

            return list;
        }

        /// <summary>
        /// Linear search by exact, case-sensitive string match on the disk number. The first match
        /// wins, and no match raises ProviderException with CimStatus.NotFound.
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

        /// <summary>
        /// The first matching rule wins: a creatable disk is Free even if it is an SSD, and an SSD
        /// is Cache even if it is flagged as a global spare. RAID groups are searched only after
        /// these flags.
        /// </summary>
        private PrimordialStoragePool.Type GetPrimordialStoragePoolType(Lorvito.EnclosureInfo enclosure, Lorvito.DiskInfo disk)
        {
            if (disk.IsCreatable)
            {
                return PrimordialStoragePool.Type.Free;
            }
            else if (disk.IsSsd)
            {
                return PrimordialStoragePool.Type.Cache;
            }
            else if (disk.IsGlobalSpare)
            {
                return PrimordialStoragePool.Type.Spare;
            }

            // Groups are scanned in enclosure order, and each group's spares are checked before
            // its members. Example: disk "5" listed as a spare in the first group is Spare,
            // whatever later groups say.
            foreach (var raid in enclosure.RaidInfo)
            {
                foreach (var spare in raid.SpareDiskPort)
                {
                    if (spare.Equals(disk.Number))
                    {
                        return PrimordialStoragePool.Type.Spare;
                    }
                }

                foreach (var member in raid.PhysicalDisk)
                {
                    if (member.Equals(disk.Number))
                    {
                        return PrimordialStoragePool.Type.Data;
                    }
                }
            }

            // Reached when no flag or RAID list matches the disk. EnumInstances catches this to
            // skip the disk.
            throw new ProviderException("Cannot determine the primordial storage pool type.");
        }

        private static readonly log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(ConcreteComponentProvider));
    }
}
