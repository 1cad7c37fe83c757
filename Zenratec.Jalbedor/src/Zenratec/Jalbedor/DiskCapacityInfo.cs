/*
 * Adds up an enclosure's disk capacities into free, cache, spare and data totals. Each disk goes
 * to the first matching flag, checked in the order creatable, SSD, global spare. Only if none of
 * these flags is set does its RAID membership decide.
 */
using Zenratec.Lorvito.Plugin.Storage.Proto;
using System.Linq;

namespace Zenratec.Jalbedor
{
    public class DiskCapacityInfo
    {
        public ulong Free { get; private set; }
        public ulong Data { get; private set; }
        public ulong Spare { get; private set; }
        public ulong Cache { get; private set; }

        public DiskCapacityInfo(EnclosureInfo enclosure)
        {
            foreach (var disk in enclosure.DiskInfo)
            {
                ulong cap = disk.Capacity;
                if (disk.IsCreatable)
                    Free += cap;
                else if (disk.IsSsd)
                    Cache += cap;
                else if (disk.IsGlobalSpare)
                    Spare += cap;
                else
                {
                    // A disk is matched by number against every RAID. It adds its capacity once
                    // for each list that names it, and is not counted at all if no RAID lists it.
                    foreach (var raid in enclosure.RaidInfo)
                    {
                        if (raid.SpareDiskPort.Contains(disk.Number))
                            Spare += cap;
                        if (raid.PhysicalDisk.Contains(disk.Number))
                            Data += cap;
                    }
                }
            }
        }
    }
}
