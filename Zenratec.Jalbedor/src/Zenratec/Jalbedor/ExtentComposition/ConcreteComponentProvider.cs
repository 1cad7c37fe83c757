/*
 * Serves CIM associations between storage pools on each known NAS and the disk extents in their
 * RAID groups. Enumeration walks NAS, pool, RAID group and disk in turn, making one association
 * per disk entry. Associator queries run in either direction: from a pool path to its disk
 * extents, or from a disk extent path to the pools that contain it. Each query reads pool data
 * from the NAS client for the host named in the path.
 */
using System;
using System.Collections.Generic;
using Zenratec.Jalbedor.Cim;
using Zenratec.Jalbedor.DiskDriveLite;
using Zenratec.Jalbedor.BlockServices;
using Zenratec.Lorvito.Plugin.Storage.Proto;

namespace Zenratec.Jalbedor.ExtentComposition
{
    public class ConcreteComponentProvider : CimProvider
    {
        /// <summary>
        /// Nested loops build the full list, so a pool with no RAID groups adds nothing, and a disk
        /// listed in two groups yields two associations.
        /// </summary>
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var result = new List<CimInstance>();
            foreach (var nasInfo in NasUtil.GetNasInfoList())
            {
                var lorvitoClient = LorvitoClients.Get(nasInfo);
                var pools = lorvitoClient.GetPoolList();
                foreach (var pool in pools)
                {
                    var storagePool = new ConcreteStoragePool(nasInfo, pool.Id);
                    foreach (var raid in pool.RaidInfo)
                    {
                        foreach (var disk in raid.PhysicalDisk)
                        {
                            var storageExtent = new DiskDriveLite.StorageExtent(nasInfo, disk);
                            result.Add(new ConcreteComponent(storagePool, storageExtent).GetInstance());
                        }
                    }
                }
            }
            return result;
        }

        public override IList<CimInstance> Associators(CimObjectPath instancePath,
            string associationClass, string resultClass, string role, string resultRole)
        {
            var result = new List<CimInstance>();
            // A path matching neither class yields an empty list; a rejected result class returns
            // at once, so the second branch is skipped too.
            if (ConcreteStoragePool.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(DiskDriveLite.StorageExtent))) { return result; }
                string host, poolId;
                // The host in the pool path picks the NAS, and that NAS's enclosure data is read
                // once and reused for both the pool and disk lookups.
                ConcreteStoragePool.ParseInstanceID(in instancePath, out host, out poolId);
                NasInfo nasInfo = NasUtil.GetNasInfo(host);
                var enclosure = LorvitoClients.Get(nasInfo).GetEnclosureInfo();
                var pool = this.FindPool(enclosure, poolId);
                foreach (var raid in pool.RaidInfo)
                {
                    foreach (var disk in raid.PhysicalDisk)
                    {
                        // RAID entries hold only disk numbers, so each one is looked up in the
                        // enclosure's disk table; an unknown number ends the whole query with an
                        // exception.
                        DiskInfo diskInfo = FindDisk(enclosure, disk);
                        result.Add(new DiskDriveLite.StorageExtent(nasInfo, diskInfo).GetInstance());
                    }
                }
            }
            if (DiskDriveLite.StorageExtent.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(ConcreteStoragePool))) { return result; }
                string host, diskNumber;
                // The disk number parsed here is compared directly with each RAID group's disk
                // entries.
                DiskDriveLite.StorageExtent.ParseDeviceID(in instancePath, out host, out diskNumber);
                NasInfo nasInfo = NasUtil.GetNasInfo(host);
                var pools = LorvitoClients.Get(nasInfo).GetPoolList();
                foreach (var pool in pools)
                {
                    foreach (var raid in pool.RaidInfo)
                    {
                        foreach (var disk in raid.PhysicalDisk)
                        {
                            if (disk.Equals(diskNumber))
                            {
                                result.Add(new ConcreteStoragePool(nasInfo, pool).GetInstance());
                                // Exits only this RAID group's disk loop; other groups and pools
                                // are still scanned.
                                break;
                            }
                        }
                    }
                }
            }
            return result;

        }
        /// <summary>
        /// Linear search by ID that throws NotFound rather than returning null.
        /// </summary>
        private PoolInfo FindPool(EnclosureInfo enclosure, string poolId)
        {
            foreach (var pool in enclosure.PoolInfo)
            {
                if (pool.Id.Equals(poolId))
                {
                    return pool;
                }
            }
            throw new ProviderException("No such pool: " + poolId, CimStatus.NotFound);
        }

        /// <summary>
        /// Matches on disk number and throws NotFound when none matches, including when the table
        /// is empty.
        /// </summary>
        private DiskInfo FindDisk(EnclosureInfo enclosure, string diskNumber)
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
