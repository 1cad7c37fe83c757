// Stand-in of one NAS device behind the Lorvito server: its state lives in memory, seeded with a
// small inventory, and every answer is computed from that state and the request.
// Seed: six disks in enclosure 1 (slots 1-3 build pool "1" as RAID 5, slots 4-5 are free, slot 6
// is an SSD cache disk), LUN 1 (100 GiB, thick) in pool 1, four network interfaces (eth0
// management, eth1 data, eth2 unplugged, eth3 data without the iSCSI service), the iSCSI portal on
// 3260 and, on a device at an even port, the FC feature with two FC ports, two initiators logged in
// at the first. A device at an odd port, like the sample's 8081, has no FC but two controllers
// (each target has an IQN on SCA and on SCB); its disk 3 reports a health warning, so pool 1 is in
// Warning, and a failed disk sits in slot 7. A created or resized LUN and a created pool report
// Processing/Creating on the first two reads that return them (GetLunInfo, GetLunList,
// GetPoolList), then Ready. An unknown pool, LUN, target, group or port answers the matching
// ..._NOT_EXIST code.
using System;
using System.Collections.Generic;
using System.Linq;
using Zenratec.Lorvito.Plugin.fc.Proto;
using Zenratec.Lorvito.Plugin.Iscsi.Proto;
using Zenratec.Lorvito.Plugin.Network.Proto;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Lorvito.Plugin.System.Proto;
using Status = Zenratec.Lorvito.Plugin.Proto.Status;
using StatusCode = Zenratec.Lorvito.Plugin.Proto.StatusCode;

namespace LorvitoServer
{
    /// <summary>A device answer other than Ok.</summary>
    public class DeviceException : Exception
    {
        public StatusCode Code { get; private set; }

        public DeviceException(StatusCode code, string message) : base(message)
        {
            Code = code;
        }
    }

    public class Device
    {
        private const ulong GiB = 1UL << 30;

        private class Pool
        {
            public string Id, Name;
            public RaidInfo Raid;
            public int PendingReads;
        }

        private class Lun
        {
            public uint Index;
            public string Name, PoolId;
            public ulong Capacity, BlockSize;
            public bool Thin;
            public int PendingReads;
            public Dictionary<uint, bool> Targets = new Dictionary<uint, bool>();  // target index -> enabled
            public List<string> FcAcl = new List<string>();
        }

        private readonly string ip;
        private readonly uint port;
        private readonly bool hasFc;
        private readonly List<DiskInfo> disks = new List<DiskInfo>();
        private readonly List<Pool> pools = new List<Pool>();
        private readonly List<Lun> luns = new List<Lun>();
        private readonly List<TargetInfo> targets = new List<TargetInfo>();
        private readonly List<FcGroup> groups = new List<FcGroup>();
        private readonly HashSet<string> enabledFcLuns = new HashSet<string>();  // "group:lun"
        private readonly List<FcPort> fcPorts = new List<FcPort>();
        private readonly List<NetworkInterface> nics = new List<NetworkInterface>();
        private uint nextPool = 1, nextLun = 1, nextTarget = 1, nextGroup = 1;

        public Device(string ip, uint port)
        {
            this.ip = ip;
            this.port = port;
            hasFc = port % 2 == 0;
            for (uint slot = 1; slot <= (hasFc ? 6 : 7); slot++)
            {
                bool ssd = slot == 6, failed = slot == 7;
                disks.Add(new DiskInfo
                {
                    Number = string.Format("0001:{0:x4}", slot),
                    Capacity = ssd ? 480103981056UL : 4000787030016UL,
                    Health = failed ? DiskHealth.Types.Value.HealthBad : !hasFc && slot == 3 ? DiskHealth.Types.Value.HealthWarning : DiskHealth.Types.Value.HealthGood,
                    Status = failed ? DiskStatus.Types.Value.Error : DiskStatus.Types.Value.Good,
                    IsSsd = ssd,
                    BusInterface = slot <= 3 ? "SAS" : "SATA",
                    Rpm = ssd ? 0u : 7200u,
                    Manufacturer = "Stand-in",
                    ModelName = ssd ? "SSD-480" : "HDD-4000",
                    SerialNumber = string.Format("SN{0}{1:D2}", port, slot),
                    Revision = "1.0",
                });
            }
            string poolId = CreatePool(new CreatePoolRequest { Name = "Pool1", DiskNumber = { "0001:0001", "0001:0002", "0001:0003" } }).PoolId;
            CreateLun(new CreateBlockBasedLunRequest { Name = "LUN1", Capacity = 100, SectorSize = 512, PoolId = poolId });
            pools[0].PendingReads = luns[0].PendingReads = 0;
            nics.Add(Nic(1, "eth0", ip, true, true));
            nics.Add(Nic(2, "eth1", "192.168.10.11", true, false));
            nics.Add(Nic(3, "eth2", "192.168.20.11", false, false));
            nics.Add(Nic(4, "eth3", "192.168.30.11", true, false));
            if (hasFc)
            {
                fcPorts.Add(new FcPort { Number = 1, Wwpn = Wwpn(1), Status = FcPortStatus.Types.Value.Connected, Speed = 16, Controller = "SCA", Initiator = { "21:00:00:00:00:01:00:01", "21:00:00:00:00:01:00:02" } });
                fcPorts.Add(new FcPort { Number = 2, Wwpn = Wwpn(2), Status = FcPortStatus.Types.Value.Disconnected, Speed = 16, Controller = "SCA" });
            }
        }

        private string Wwpn(uint n) => string.Format("50:00:00:00:{0:x2}:{1:x2}:00:{2:x2}", (port >> 8) & 255, port & 255, n);

        private NetworkInterface Nic(uint id, string name, string address, bool connected, bool management) => new NetworkInterface
        {
            Id = id,
            Name = name,
            Alias = "Adapter " + id,
            MacAddress = string.Format("02:00:00:{0:x2}:{1:x2}:{2:x2}", (port >> 8) & 255, port & 255, id),
            IsConnected = connected,
            IsManagementPort = management,
            Controller = "SCA",
            Ipv4Info = new NetworkInterface.Types.IPv4Info { Address = address, Mask = "255.255.255.0", IpAssignment = NetworkInterface.Types.Ipv4AssignmentType.Types.Value.Static },
            Ipv6Info = new NetworkInterface.Types.Ipv6Info { Address = "", IpAssignment = NetworkInterface.Types.Ipv6AssignmentType.Types.Value.Disabled },
        };

        private static DeviceException Fail(StatusCode code, string format, params object[] args) => new DeviceException(code, string.Format(format, args));

        private static Status Done() => new Status();

        #region Lookups

        private Pool FindPool(string id) =>
            pools.FirstOrDefault(p => p.Id == id) ?? throw Fail(StatusCode.ErrorPoolNotExist, "No such pool({0}).", id);

        private Lun FindLun(uint index) =>
            luns.FirstOrDefault(l => l.Index == index) ?? throw Fail(StatusCode.ErrorLunNotExist, "No such LUN({0}).", index);

        private TargetInfo FindTarget(string iqn) =>
            targets.FirstOrDefault(t => t.Iqn.Values.Contains(iqn)) ?? throw Fail(StatusCode.ErrorTargetNotExist, "No such target({0}).", iqn);

        private FcGroup FindGroup(uint index)
        {
            RequireFc();
            return groups.FirstOrDefault(g => g.Index == index) ?? throw Fail(StatusCode.ErrorFcGroupNotExist, "No such FC group({0}).", index);
        }

        private void RequireFc()
        {
            if (!hasFc)
                throw Fail(StatusCode.ErrorNotSupported, "This device has no FC.");
        }

        /// <summary>Free bytes of a pool: its data capacity less the thick LUNs in it.</summary>
        private ulong FreeSize(Pool pool) =>
            Capacity(pool) - (ulong)luns.Where(l => l.PoolId == pool.Id && !l.Thin).Sum(l => (decimal)l.Capacity);

        private ulong Capacity(Pool pool)
        {
            int n = pool.Raid.PhysicalDisk.Count;
            ulong disk = pool.Raid.PhysicalDisk.Min(d => disks.First(x => x.Number == d).Capacity);
            switch (pool.Raid.Type)
            {
                case RaidType.Types.Value.Raid1: return disk;
                case RaidType.Types.Value.Raid5: return disk * (ulong)(n - 1);
                case RaidType.Types.Value.Raid6: return disk * (ulong)(n - 2);
                case RaidType.Types.Value.Raid10: return disk * (ulong)(n / 2);
                default: return disk * (ulong)n;
            }
        }

        #endregion

        #region Storage

        private PoolInfo ToInfo(Pool pool, bool read)
        {
            var status = pool.PendingReads > 0 ? PoolStatus.Types.Value.Creating
                : pool.Raid.PhysicalDisk.Any(d => disks.First(x => x.Number == d).Health != DiskHealth.Types.Value.HealthGood) ? PoolStatus.Types.Value.Warning
                : PoolStatus.Types.Value.Ready;
            if (read && pool.PendingReads > 0)
                pool.PendingReads--;
            return new PoolInfo { Id = pool.Id, Name = pool.Name, Capacity = Capacity(pool), FreeSize = FreeSize(pool), Status = status, RaidInfo = { pool.Raid.Clone() } };
        }

        private string Naa(Lun lun) => string.Format("60000000{0:x8}{1:x16}", port, lun.Index);

        private LunInfo ToInfo(Lun lun)
        {
            var info = new LunInfo
            {
                Naa = Naa(lun),
                Index = lun.Index,
                Name = lun.Name,
                Capacity = lun.Capacity,
                BlockSize = lun.BlockSize,
                Type = LunType.Types.Value.BlockBased,
                AllocationMethod = lun.Thin ? AllocationMethod.Types.Value.Thin : AllocationMethod.Types.Value.Thick,
                Status = lun.PendingReads > 0 ? LunStatus.Types.Value.Processing : LunStatus.Types.Value.Ready,
                CreationProgress = (3 - lun.PendingReads) / 3.0,
                Controller = "SCA",
                LocatedPoolId = lun.PoolId,
                Path = "",
            };
            if (lun.PendingReads > 0)
                lun.PendingReads--;
            return info;
        }

        public CreateLunResponse CreateLun(CreateBlockBasedLunRequest r)
        {
            var pool = FindPool(r.PoolId);
            if (string.IsNullOrEmpty(r.Name) || r.Capacity == 0)
                throw Fail(StatusCode.ErrorCreateBlockBasedLun, "A LUN needs a name and a capacity.");
            if (luns.Any(l => l.Name == r.Name))
                throw Fail(StatusCode.ErrorLunAlreadyExist, "LUN {0} exists.", r.Name);
            bool thin = r.AllocationMethod == AllocationMethod.Types.Value.Thin;
            if (!thin && r.Capacity * GiB > FreeSize(pool))
                throw Fail(StatusCode.ErrorCreateBlockBasedLun, "Pool {0} has not {1} GiB free.", pool.Id, r.Capacity);
            var lun = new Lun { Index = nextLun++, Name = r.Name, PoolId = pool.Id, Capacity = r.Capacity * GiB, BlockSize = r.SectorSize == 0 ? 512 : r.SectorSize, Thin = thin, PendingReads = 2 };
            luns.Add(lun);
            return new CreateLunResponse { LunIndex = lun.Index };
        }

        public GetLunInfoResponse GetLunInfo(uint index) => new GetLunInfoResponse { LunInfo = ToInfo(FindLun(index)) };

        public GetLunListResponse GetLunList() => new GetLunListResponse { LunInfo = { luns.Select(ToInfo).ToList() } };

        public GetLunMetaReservedRatioResponse GetLunMetaReservedRatio(string poolId)
        {
            FindPool(poolId);
            return new GetLunMetaReservedRatioResponse { Value = 0.1 };
        }

        public Status EditLunCapacity(uint index, uint capacity)
        {
            var lun = FindLun(index);
            ulong size = capacity * GiB;
            if (size < lun.Capacity)
                throw Fail(StatusCode.ErrorEditLunCapacity, "A LUN cannot shrink.");
            if (!lun.Thin && size - lun.Capacity > FreeSize(FindPool(lun.PoolId)))
                throw Fail(StatusCode.ErrorEditLunCapacity, "Pool {0} has not enough free space.", lun.PoolId);
            lun.Capacity = size;
            lun.PendingReads = 2;
            return Done();
        }

        public Status DeleteLun(uint index)
        {
            var lun = FindLun(index);
            luns.Remove(lun);
            foreach (var t in targets)
                t.MappedLun.Remove(index);
            foreach (var g in groups)
            {
                g.LunIndex.Remove(index);
                enabledFcLuns.Remove(g.Index + ":" + index);
            }
            return Done();
        }

        public CreatePoolResponse CreatePool(CreatePoolRequest r)
        {
            if (string.IsNullOrEmpty(r.Name) || r.DiskNumber.Count == 0)
                throw Fail(StatusCode.ErrorCreatePool, "A pool needs a name and disks.");
            if (pools.Any(p => p.Name == r.Name))
                throw Fail(StatusCode.ErrorPoolAlreadyExist, "Pool {0} exists.", r.Name);
            foreach (var number in r.DiskNumber)
            {
                var disk = disks.FirstOrDefault(d => d.Number == number);
                if (disk == null || !IsCreatable(disk))
                    throw Fail(StatusCode.ErrorCreatePool, "Disk {0} is not free.", number);
            }
            var type = r.RaidType;
            if (type == RaidType.Types.Value.Default)
                type = r.DiskNumber.Count == 1 ? RaidType.Types.Value.Single : r.DiskNumber.Count == 2 ? RaidType.Types.Value.Raid1 : RaidType.Types.Value.Raid5;
            var pool = new Pool { Id = (nextPool++).ToString(), Name = r.Name, Raid = new RaidInfo { Type = type, PhysicalDisk = { r.DiskNumber } }, PendingReads = 2 };
            pools.Add(pool);
            return new CreatePoolResponse { PoolId = pool.Id };
        }

        public GetPoolListResponse GetPoolList() => new GetPoolListResponse { PoolInfo = { pools.Select(p => ToInfo(p, true)).ToList() } };

        public Status DeletePool(string id)
        {
            var pool = FindPool(id);
            if (luns.Any(l => l.PoolId == id))
                throw Fail(StatusCode.ErrorDeletePool, "Pool {0} holds LUNs.", id);
            pools.Remove(pool);
            return Done();
        }

        private bool IsCreatable(DiskInfo disk) =>
            !disk.IsSsd && !disk.IsGlobalSpare && disk.Status == DiskStatus.Types.Value.Good && !pools.Any(p => p.Raid.PhysicalDisk.Contains(disk.Number));

        public GetEnclosureInfoResponse GetEnclosureInfo()
        {
            var info = new EnclosureInfo();
            foreach (var disk in disks)
            {
                var d = disk.Clone();
                d.IsCreatable = IsCreatable(disk);
                info.DiskInfo.Add(d);
            }
            info.PoolInfo.Add(pools.Select(p => ToInfo(p, false)));
            info.RaidInfo.Add(pools.Select(p => p.Raid.Clone()));
            return new GetEnclosureInfoResponse { EnclosureInfo = info };
        }

        public GetLimitationResponse GetLimitation() =>
            new GetLimitationResponse { Limitation = new Limitation { VolumeMaxSize = 256 * 1024 * GiB, VolumeMinSize = GiB } };

        #endregion

        #region iSCSI

        public IscsiPortalInfo Portal() => new IscsiPortalInfo
        {
            ServiceEnabled = true,
            ServicePort = 3260,
            IsnsEnabled = false,
            IsnsIp = "",
            TargetIqnPrefix = "iqn.2004-04.com.zenratec:nas" + port,
            TargetIqnPostfix = string.Format("{0:x6}", port),
        };

        private IscsiLunInfo ToIscsiInfo(Lun lun) => new IscsiLunInfo { Index = lun.Index, MappingTarget = { lun.Targets } };

        public GetIscsiInfoResponse GetIscsiInfo() => new GetIscsiInfoResponse
        {
            IscsiInfo = new IscsiInfo { IscsiPortalInfo = Portal(), LunInfo = { luns.Select(ToIscsiInfo).ToList() }, TargetInfo = { targets.Select(t => t.Clone()).ToList() } },
        };

        public GetIscsiLunInfoResponse GetIscsiLunInfo(uint index) => new GetIscsiLunInfoResponse { LunInfo = ToIscsiInfo(FindLun(index)) };

        public GetIscsiLunListResponse GetIscsiLunList() => new GetIscsiLunListResponse { LunInfo = { luns.Select(ToIscsiInfo).ToList() } };

        /// <summary>A mapped LUN starts disabled on the target.</summary>
        public Status MapLunToTarget(uint index, string targetIqn, bool map)
        {
            var lun = FindLun(index);
            var target = FindTarget(targetIqn);
            if (map == lun.Targets.ContainsKey(target.Index))
                throw map ? Fail(StatusCode.ErrorLunAlreadyMappedToTarget, "LUN {0} is mapped to {1}.", index, targetIqn)
                          : Fail(StatusCode.ErrorLunNotMappedToTarget, "LUN {0} is not mapped to {1}.", index, targetIqn);
            if (map)
            {
                lun.Targets[target.Index] = false;
                target.MappedLun.Add(index);
            }
            else
            {
                lun.Targets.Remove(target.Index);
                target.MappedLun.Remove(index);
            }
            return Done();
        }

        public Status EnableIscsiLun(uint index, string targetIqn, bool enable)
        {
            var lun = FindLun(index);
            var target = FindTarget(targetIqn);
            if (!lun.Targets.ContainsKey(target.Index))
                throw Fail(StatusCode.ErrorLunNotMappedToTarget, "LUN {0} is not mapped to {1}.", index, targetIqn);
            lun.Targets[target.Index] = enable;
            return Done();
        }

        public CreateTargetResponse CreateTarget(CreateTargetRequest r)
        {
            if (string.IsNullOrEmpty(r.TargetName))
                throw Fail(StatusCode.ErrorCreateTarget, "A target needs a name.");
            if (targets.Any(t => t.Name == r.TargetName))
                throw Fail(StatusCode.ErrorTargetAlreadyExist, "Target {0} exists.", r.TargetName);
            var portal = Portal();
            string controller = string.IsNullOrEmpty(r.ControllerName) ? "SCA" : r.ControllerName;
            string iqn = string.Format("{0}:iscsi.{1}.{2}", portal.TargetIqnPrefix, r.TargetName.ToLowerInvariant(), portal.TargetIqnPostfix);
            var target = new TargetInfo
            {
                Index = nextTarget++,
                MainIqn = iqn,
                Iqn = { { controller, iqn } },
                Name = r.TargetName,
                Alias = r.TargetAlias,
                Status = TargetStatus.Types.Value.Online,
                Controller = controller,
                Interfaces = string.Join(",", nics.Select(n => n.Name)),
            };
            target.Acl = new TargetAcl { TargetIndex = target.Index };
            if (!hasFc)
            {
                string other = controller == "SCB" ? "SCA" : "SCB";
                target.Iqn.Add(other, string.Format("{0}.{1}", iqn, other.ToLowerInvariant()));
            }
            targets.Add(target);
            return new CreateTargetResponse { Target = target.Clone() };
        }

        public Status AddInitiator(string targetIqn, string initiatorIqn)
        {
            var acl = FindTarget(targetIqn).Acl;
            if (!acl.Initiator.Any(i => i.Iqn == initiatorIqn))
                acl.Initiator.Add(new TargetAcl.Types.Initiator { Index = (uint)acl.Initiator.Count + 1, Iqn = initiatorIqn, Alias = "" });
            return Done();
        }

        #endregion

        #region FC

        public CreateFcGroupResponse CreateFcGroup(string name)
        {
            RequireFc();
            if (string.IsNullOrEmpty(name))
                throw Fail(StatusCode.ErrorCreateFcGroup, "A group needs a name.");
            if (groups.Any(g => g.Name == name))
                throw Fail(StatusCode.ErrorFcGroupAlreadyExist, "FC group {0} exists.", name);
            var group = new FcGroup { Index = nextGroup++, Name = name };
            groups.Add(group);
            return new CreateFcGroupResponse { GroupIndex = group.Index };
        }

        public Status DeleteFcGroup(uint index)
        {
            var group = FindGroup(index);
            groups.Remove(group);
            enabledFcLuns.RemoveWhere(k => k.StartsWith(index + ":"));
            return Done();
        }

        public GetFcGroupListResponse GetFcGroupList()
        {
            RequireFc();
            return new GetFcGroupListResponse { FcGroup = { groups.Select(g => g.Clone()).ToList() } };
        }

        public Status EditFcGroupPort(uint index, string wwpn, bool add)
        {
            var group = FindGroup(index);
            if (!fcPorts.Any(p => p.Wwpn == wwpn) || (!add && !group.PortWwpn.Contains(wwpn)))
                throw Fail(StatusCode.ErrorFcPortNotExist, "No such FC port({0}) in group {1}.", wwpn, index);
            if (!add)
                group.PortWwpn.Remove(wwpn);
            else if (!group.PortWwpn.Contains(wwpn))
                group.PortWwpn.Add(wwpn);
            return Done();
        }

        public Status RenameFcGroup(uint index, string name)
        {
            var group = FindGroup(index);
            if (groups.Any(g => g.Name == name && g != group))
                throw Fail(StatusCode.ErrorFcGroupAlreadyExist, "FC group {0} exists.", name);
            group.Name = name;
            return Done();
        }

        /// <summary>A port shows the LUNs enabled in the groups it belongs to.</summary>
        public GetFcPortListResponse GetFcPortList()
        {
            RequireFc();
            var response = new GetFcPortListResponse();
            foreach (var port in fcPorts)
            {
                var p = port.Clone();
                p.MappedLunId.Add(groups.Where(g => g.PortWwpn.Contains(port.Wwpn))
                    .SelectMany(g => g.LunIndex.Where(l => enabledFcLuns.Contains(g.Index + ":" + l))).Distinct());
                response.Port.Add(p);
            }
            return response;
        }

        public Status MapLunToFcGroup(uint index, uint groupIndex, bool map)
        {
            var group = FindGroup(groupIndex);
            FindLun(index);
            if (map == group.LunIndex.Contains(index))
                throw Fail(map ? StatusCode.ErrorMapLunToFcGroup : StatusCode.ErrorUnmapLunFromFcGroup,
                    "LUN {0} is {1} mapped to FC group {2}.", index, map ? "already" : "not", groupIndex);
            if (map)
                group.LunIndex.Add(index);
            else
            {
                group.LunIndex.Remove(index);
                enabledFcLuns.Remove(groupIndex + ":" + index);
            }
            return Done();
        }

        public Status EnableFcLun(uint index, uint groupIndex, bool enable)
        {
            var group = FindGroup(groupIndex);
            FindLun(index);
            if (!group.LunIndex.Contains(index))
                throw Fail(enable ? StatusCode.ErrorEnableFcLun : StatusCode.ErrorDisableFcLun, "LUN {0} is not mapped to FC group {1}.", index, groupIndex);
            if (enable)
                enabledFcLuns.Add(groupIndex + ":" + index);
            else
                enabledFcLuns.Remove(groupIndex + ":" + index);
            return Done();
        }

        public GetFcLunInfoResponse GetFcLunInfo(uint index)
        {
            RequireFc();
            var lun = FindLun(index);
            return new GetFcLunInfoResponse { LunInfo = new FcLunInfo { Naa = Naa(lun), Index = lun.Index, Name = lun.Name, Acl = { lun.FcAcl } } };
        }

        public Status EditFcInitiator(uint index, string wwpn, bool add)
        {
            RequireFc();
            var lun = FindLun(index);
            if (!add && !lun.FcAcl.Remove(wwpn))
                throw Fail(StatusCode.ErrorFcInitiatorNotExist, "Initiator {0} is not in the ACL of LUN {1}.", wwpn, index);
            if (add && !lun.FcAcl.Contains(wwpn))
                lun.FcAcl.Add(wwpn);
            return Done();
        }

        #endregion

        #region Network and system

        public GetServiceBindingInfoResponse GetServiceBindingInfo()
        {
            var service = new NetworkService { Name = "iSCSI Service" };
            foreach (var nic in nics)
                service.NetworkInterface.Add(nic.Name, nic.Name != "eth3");
            return new GetServiceBindingInfoResponse { ServiceBinding = new ServiceBindingInfo { Enabled = true, NetworkService = { service } } };
        }

        public GetNetworkInfoResponse GetNetworkInfo() => new GetNetworkInfoResponse { NetworkInterface = { nics.Select(n => n.Clone()).ToList() } };

        /// <summary>The target's portal is open on the interfaces listed in its Interfaces.</summary>
        public GetIscsiNetworkPortalResponse GetIscsiNetworkPortal(string targetIqn)
        {
            var listed = FindTarget(targetIqn).Interfaces.Split(',');
            var portal = new IscsiNetworkPortal();
            foreach (var nic in nics)
                portal.NetworkInterface.Add(nic.Name, listed.Contains(nic.Name));
            return new GetIscsiNetworkPortalResponse { IscsiNetworkPortal = portal };
        }

        public GetFeaturesResponse GetFeatures()
        {
            var response = new GetFeaturesResponse();
            if (hasFc)
                response.Feature.Add(Feature.Types.Value.Fc);
            return response;
        }

        #endregion
    }
}
