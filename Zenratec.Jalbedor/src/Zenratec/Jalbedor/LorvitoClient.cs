/*
 * Wraps a storage device's gRPC plugin services in blocking methods for LUNs, pools, enclosure and
 * limit data, iSCSI, Fibre Channel and networking. Each instance opens one channel through a
 * shared static manager and builds one client stub per service on it. It then reads the device's
 * feature list to decide whether FC port calls are made, and makes sure a provider iSCSI target
 * exists, connecting this host to it when it has to create one. RPC methods turn a non-Ok device
 * status into LorvitoClientException, with one tolerated code on FC initiator removal. Lookups
 * that search a fetched list throw ProviderException with CimStatus.NotFound when nothing matches,
 * and they refetch the whole list on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using log4net;
using Zenratec.Lorvito.Plugin.fc.Proto;
using Zenratec.Lorvito.Plugin.Iscsi.Proto;
using Zenratec.Lorvito.Plugin.Network.Proto;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Lorvito.Plugin.System.Proto;
using Zenratec.Lorvito.Client;
using StatusCode = Zenratec.Lorvito.Plugin.Proto.StatusCode;

namespace Zenratec.Jalbedor
{
    public class LorvitoClient
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(LorvitoClient));

        /// <summary>
        /// One static manager is shared by every LorvitoClient, and each instance gets its channel
        /// from it.
        /// </summary>
        private static LorvitoManager manager = new LorvitoManager("localhost", 11171u);

        /// <summary>
        /// Stubs for each plugin service. All are built on the same channel in the constructor and
        /// are never reassigned afterwards.
        /// </summary>
        private SystemApi.SystemApiClient systemApi;
        private StorageApi.StorageApiClient storageApi;
        private IscsiApi.IscsiApiClient iscsiApi;
        private IscsiLunApi.IscsiLunApiClient iscsiLunApi;
        private IscsiTargetApi.IscsiTargetApiClient iscsiTargetApi;
        private FcGroupApi.FcGroupApiClient fcGroupApi;
        private FcLunApi.FcLunApiClient fcLunApi;
        private FcPortApi.FcPortApiClient fcPortApi;
        private NetworkApi.NetworkApiClient networkApi;
        /// <summary>
        /// Set only by CheckNasCapabilities. While it is false, GetFcPortList skips the RPC and
        /// returns an empty list, so the FC port lookups throw NotFound and the FC initiator map
        /// comes back empty.
        /// </summary>
        private bool isFcSupported;

        /// <summary>
        /// The constructor blocks on several RPCs. CheckNasCapabilities must run before anything
        /// calls GetFcPortList, because isFcSupported stays false until it does. A failed features
        /// call throws LorvitoClientException and no instance is created.
        /// </summary>
        internal LorvitoClient(string ip, uint port, string username, string password, bool https)
        {
            // The address and credentials are wrapped in a Nas value for Connect, and the returned
            // CallInvoker is shared by all nine stubs below.
            CallInvoker channel = manager.Connect(new Zenratec.Lorvito.Client.Nas(ip, port, username, password, https));
            systemApi = new SystemApi.SystemApiClient(channel);
            storageApi = new StorageApi.StorageApiClient(channel);
            iscsiApi = new IscsiApi.IscsiApiClient(channel);
            iscsiLunApi = new IscsiLunApi.IscsiLunApiClient(channel);
            iscsiTargetApi = new IscsiTargetApi.IscsiTargetApiClient(channel);
            fcGroupApi = new FcGroupApi.FcGroupApiClient(channel);
            fcLunApi = new FcLunApi.FcLunApiClient(channel);
            fcPortApi = new FcPortApi.FcPortApiClient(channel);
            networkApi = new NetworkApi.NetworkApiClient(channel);
            // Runs before CreateDummyIscsiTarget, so the FC flag is settled before any further
            // device call is made.
            CheckNasCapabilities();
            // May create a target on the device and run PowerShell on this machine. A failed
            // target list or create call throws out of the constructor, while failures in the
            // connect step are only logged.
            CreateDummyIscsiTarget(ip);
        }

        /// <summary>
        /// Returns a WWPN in colon-separated form. Input that already contains any colon is
        /// returned unchanged; otherwise a colon goes after every two characters. Example:
        /// "500a0b1c" becomes "50:0a:0b:1c", an odd length such as "abc" gives "ab:c", and an empty
        /// string stays empty. The FC methods call this before sending or comparing, so callers may
        /// pass either form.
        /// </summary>
        public static string NormalizeWwpn(string wwpn)
        {
            if (!wwpn.Contains(":"))
            {
                StringBuilder builder = new StringBuilder();
                // p counts characters written since the last colon. The colon is added only when a
                // further character follows, so the result never ends with a separator.
                int p = 0;
                foreach (char c in wwpn)
                {
                    if (p == 2)
                    {
                        builder.Append(':');
                        p = 0;
                    }
                    builder.Append(c);
                    p++;
                }
                return builder.ToString();
            }
            else
                return wwpn;
        }

        #region LUNs

        /// <summary>
        /// Creates a block-based LUN in the given pool with a fixed 4096-byte sector size;
        /// thinProvision picks Thin or Thick allocation. The returned LunIndex is the key that the
        /// other LUN, iSCSI and FC methods take.
        /// </summary>
        public uint CreateLun(string name, uint capacity, bool thinProvision, string poolId)
        {
            // Mutators log before the RPC, so the log records every attempt, including ones that
            // later throw.
            LOG.InfoFormat("CreateLun({0}, {1}, {2}, {3})", name, capacity, thinProvision, poolId);
            var request = new CreateBlockBasedLunRequest
            {
                Name = name,
                Capacity = capacity,
                AllocationMethod = thinProvision ? AllocationMethod.Types.Value.Thin : AllocationMethod.Types.Value.Thick,
                SectorSize = 4 * 1024,
                PoolId = poolId,
            };
            // .Result blocks the calling thread. Transport failures surface as an
            // AggregateException wrapping the gRPC error, not as LorvitoClientException.
            var response = storageApi.CreateBlockBasedLunAsync(request).ResponseAsync.Result;
            // A completed call can still carry a failure status from the device. Any code but Ok
            // becomes LorvitoClientException.
            if (response.RpcStatus.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response.RpcStatus);
            }
            return response.LunIndex;
        }

        public LunInfo GetLunInfo(uint lunIndex)
        {
            // The iSCSI and FC proto namespaces each define their own LunIndex message, so the
            // storage one is named in full to avoid an ambiguous type.
            var request = new Zenratec.Lorvito.Plugin.Storage.Proto.LunIndex
            {
                Value = lunIndex,
            };
            var response = storageApi.GetLunInfoAsync(request).ResponseAsync.Result;
            if (response.RpcStatus.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response.RpcStatus);
            }
            return response.LunInfo;
        }

        public IList<LunInfo> GetLunList()
        {
            var response = storageApi.GetLunListAsync(new Empty()).ResponseAsync.Result;
            if (response.RpcStatus.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response.RpcStatus);
            }
            return response.LunInfo;
        }

        /// <summary>
        /// Returns the double the device reports for the pool as it is; no conversion happens here.
        /// </summary>
        public double GetLunMetaReservedRatio(string poolId)
        {
            var request = new PoolId
            {
                Value = poolId,
            };
            var response = storageApi.GetLunMetaReservedRatioAsync(request).ResponseAsync.Result;
            if (response.RpcStatus.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response.RpcStatus);
            }
            return response.Value;
        }

        /// <summary>
        /// This and the other void mutators receive a bare status message. They test response.Code
        /// directly instead of response.RpcStatus.Code and pass that status itself to the
        /// exception.
        /// </summary>
        public void EditLunCapacity(uint lunIndex, uint capacity)
        {
            LOG.InfoFormat("EditLunCapacity({0}, {1})", lunIndex, capacity);
            var request = new EditLunCapacityRequest
            {
                LunIndex = lunIndex,
                Capacity = capacity,
            };
            var response = storageApi.EditLunCapacityAsync(request).ResponseAsync.Result;
            if (response.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response);
            }
        }

        public void DeleteLun(uint lunIndex)
        {
            LOG.InfoFormat("DeleteLun({0})", lunIndex);
            var request = new Zenratec.Lorvito.Plugin.Storage.Proto.LunIndex
            {
                Value = lunIndex,
            };
            var response = storageApi.DeleteLunAsync(request).ResponseAsync.Result;
            if (response.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response);
            }
        }
        #endregion

        #region Pools

        /// <summary>
        /// DiskNumber is a repeated field, so the collection initializer adds every entry of
        /// diskNumbers. The same list is joined with semicolons for the log line, so a null list
        /// throws ArgumentNullException before any RPC.
        /// </summary>
        public string CreatePool(string name, IList<string> diskNumbers)
        {
            LOG.InfoFormat("CreatePool({0}, {1})", name, String.Join(";", diskNumbers));
            var request = new CreatePoolRequest
            {
                Name = name,
                DiskNumber = { diskNumbers },
            };
            var response = storageApi.CreatePoolAsync(request).ResponseAsync.Result;
            if (response.RpcStatus.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response.RpcStatus);
            }
            return response.PoolId;
        }

        /// <summary>
        /// Fetches the full pool list on each call and returns the first pool whose Id equals
        /// poolId by ordinal, case-sensitive comparison. No match throws ProviderException with
        /// NotFound rather than LorvitoClientException.
        /// </summary>
        public PoolInfo GetPoolInfo(string poolId)
        {
            var pools = GetPoolList();
            foreach (var v in pools)
            {
                if (v.Id.Equals(poolId))
                {
                    return v;
                }
            }
            throw new ProviderException(String.Format("No such pool({0}).", poolId), CimStatus.NotFound);
        }

        public IList<PoolInfo> GetPoolList()
        {
            var response = storageApi.GetPoolListAsync(new Empty()).ResponseAsync.Result;
            if (response.RpcStatus.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response.RpcStatus);
            }
            return response.PoolInfo;
        }

        public void DeletePool(string poolId)
        {
            LOG.InfoFormat("DeletePool({0})", poolId);
            var request = new PoolId
            {
                Value = poolId,
            };
            var response = storageApi.DeletePoolAsync(request).ResponseAsync.Result;
            if (response.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response);
            }
        }
        #endregion

        #region Enclosures

        public EnclosureInfo GetEnclosureInfo()
        {
            var response = storageApi.GetEnclosureInfoAsync(new Empty()).ResponseAsync.Result;
            if (response.RpcStatus.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response.RpcStatus);
            }
            return response.EnclosureInfo;
        }
        #endregion

        #region Limit
        public Limitation GetStorageLimitation()
        {
            var response = storageApi.GetLimitationAsync(new Empty()).ResponseAsync.Result;
            if (response.RpcStatus.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response.RpcStatus);
            }
            return response.Limitation;
        }
        #endregion

        #region iSCSI Settings

        /// <summary>
        /// The returned IscsiInfo carries the target list, and GetIscsiTargetList and everything
        /// built on it go through this call.
        /// </summary>
        public IscsiInfo GetIscsiInfo()
        {
            var response = iscsiApi.GetIscsiInfoAsync(new Empty()).ResponseAsync.Result;
            if (response.RpcStatus.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response.RpcStatus);
            }
            return response.IscsiInfo;
        }

        public IscsiPortalInfo GetIscsiPortalInfo()
        {
            var response = iscsiApi.GetIscsiPortalInfoAsync(new Empty()).ResponseAsync.Result;
            if (response.RpcStatus.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response.RpcStatus);
            }
            return response.IscsiPortalInfo;
        }
        #endregion

        #region iSCSI LUNs
        public IscsiLunInfo GetIscsiLunInfo(uint lunIndex)
        {
            var request = new Zenratec.Lorvito.Plugin.Iscsi.Proto.LunIndex
            {
                Value = lunIndex,
            };
            var response = iscsiLunApi.GetIscsiLunInfoAsync(request).ResponseAsync.Result;
            if (response.RpcStatus.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response.RpcStatus);
            }
            return response.LunInfo;
        }

        public IList<IscsiLunInfo> GetIscsiLunList()
        {
            var response = iscsiLunApi.GetIscsiLunListAsync(new Empty()).ResponseAsync.Result;
            if (response.RpcStatus.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response.RpcStatus);
            }
            return response.LunInfo;
        }

        /// <summary>
        /// Mapping a LUN to a target and enabling it for that target are separate RPCs here;
        /// EnableIscsiLun and DisableIscsiLun take the same index and IQN pair.
        /// </summary>
        public void MapLunToIscsiTarget(uint lunIndex, string targetIqn)
        {
            LOG.InfoFormat("MapLunToIscsiTarget({0}, {1})", lunIndex, targetIqn);
            var request = new EditLunMappingRequest
            {
                LunIndex = lunIndex,
                TargetIqn = targetIqn,
            };
            var response = iscsiLunApi.MapLunToTargetAsync(request).ResponseAsync.Result;
            if (response.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response);
            }
        }

        public void UnmapLunFromIscsiTarget(uint lunIndex, string targetIqn)
        {
            LOG.InfoFormat("UnmapLunFromIscsiTarget({0}, {1})", lunIndex, targetIqn);
            var request = new EditLunMappingRequest
            {
                LunIndex = lunIndex,
                TargetIqn = targetIqn,
            };
            var response = iscsiLunApi.UnmapLunFromTargetAsync(request).ResponseAsync.Result;
            if (response.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response);
            }
        }

        public void EnableIscsiLun(uint lunIndex, string targetIqn)
        {
            LOG.InfoFormat("EnableIscsiLun({0}, {1})", lunIndex, targetIqn);
            var request = new Zenratec.Lorvito.Plugin.Iscsi.Proto.EditLunStatusRequest
            {
                LunIndex = lunIndex,
                TargetIqn = targetIqn,
            };
            var response = iscsiLunApi.EnableLunAsync(request).ResponseAsync.Result;
            if (response.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response);
            }
        }

        public void DisableIscsiLun(uint lunIndex, string targetIqn)
        {
            LOG.InfoFormat("DisableIscsiLun({0}, {1})", lunIndex, targetIqn);
            var request = new Zenratec.Lorvito.Plugin.Iscsi.Proto.EditLunStatusRequest
            {
                LunIndex = lunIndex,
                TargetIqn = targetIqn,
            };
            var response = iscsiLunApi.DisableLunAsync(request).ResponseAsync.Result;
            if (response.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response);
            }
        }
        #endregion

        #region iSCSI Targets & Initiators
        /// <summary>
        /// Returns the TargetInfo from the reply. CreateDummyIscsiTarget uses its MainIqn to
        /// connect this host.
        /// </summary>
        public TargetInfo CreateIscsiTarget(string targetName, string targetAlias, string controller)
        {
            LOG.InfoFormat("CreateIscsiTarget({0}, {1}, {2})", targetName, targetAlias, controller);
            var request = new CreateTargetRequest
            {
                TargetName = targetName,
                TargetAlias = targetAlias,
                ControllerName = controller,
            };
            var response = iscsiTargetApi.CreateTargetAsync(request).ResponseAsync.Result;
            if (response.RpcStatus.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response.RpcStatus);
            }
            return response.Target;
        }

        /// <summary>
        /// Matches on Index over a freshly fetched list. The first match wins, and no match throws
        /// ProviderException with NotFound.
        /// </summary>
        public TargetInfo GetIscsiTargetInfo(uint targetIndex)
        {
            var targets = GetIscsiTargetList();
            foreach (var v in targets)
            {
                if (v.Index == targetIndex)
                {
                    return v;
                }
            }
            throw new ProviderException(String.Format("No such target({0}).", targetIndex), CimStatus.NotFound);
        }

        /// <summary>
        /// Searches each target's Iqn values, so a target matches when any of its IQNs equals
        /// targetIqn exactly, not only its MainIqn.
        /// </summary>
        public TargetInfo GetIscsiTargetInfo(string targetIqn)
        {
            var targets = GetIscsiTargetList();
            foreach (var v in targets)
            {
                if (v.Iqn.Values.Contains(targetIqn))
                {
                    return v;
                }
            }
            throw new ProviderException(String.Format("No such target({0}).", targetIqn), CimStatus.NotFound);

        }

        /// <summary>
        /// Costs one GetIscsiInfo RPC per call, and every lookup that uses it repeats that RPC.
        /// </summary>
        public IList<TargetInfo> GetIscsiTargetList()
        {
            return GetIscsiInfo().TargetInfo;
        }

        public void AddInitiatorToIscsiTarget(string targetIqn, string initiatorIqn)
        {
            LOG.InfoFormat("AddInitiatorToIscsiTarget({0}, {1})", targetIqn, initiatorIqn);
            var request = new AddInitiatorRequest
            {
                TargetIqn = targetIqn,
                InitiatorIqn = initiatorIqn,
            };
            var response = iscsiTargetApi.AddInitiatorAsync(request).ResponseAsync.Result;
            if (response.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response);
            }
        }

        /// <summary>
        /// Maps initiator IQN to target from each target's ACL, skipping targets that
        /// CheckAllInterfaceEnabled reports as not enabled on every connected interface. Each
        /// target check adds two RPCs, so N targets cost 1 + 2N calls.
        /// </summary>
        public IDictionary<string, TargetInfo> GetIscsiInitiatorMap()
        {
            Dictionary<string, TargetInfo> map = new Dictionary<string, TargetInfo>();
            var targets = GetIscsiTargetList();
            foreach (var t in targets)
            {
                if (CheckAllInterfaceEnabled(t))
                {
                    foreach (var i in t.Acl.Initiator)
                    {
                        // The ContainsKey check keeps the first qualifying target in list order
                        // for an initiator listed in several ACLs; a plain assignment would let
                        // later targets overwrite it.
                        if (!map.ContainsKey(i.Iqn))
                        {
                            map[i.Iqn] = t;
                        }
                    }
                }
            }
            // One fixed IQN literal is removed after the loop, so it never appears in the result
            // even when an ACL lists it.
            if (map.ContainsKey("iqn.2004-04.com.zenratec:all:iscsi.default.ffffff"))
            {
                map.Remove("iqn.2004-04.com.zenratec:all:iscsi.default.ffffff");
            }

            return map;
        }

        /// <summary>
        /// Returns false only when a connected network interface is mapped to false in the target's
        /// portal map. Any exception counts as true after a debug log, including an RPC failure or
        /// a connected interface name missing from the map, where the dictionary indexer throws
        /// KeyNotFoundException.
        /// </summary>
        public bool CheckAllInterfaceEnabled(TargetInfo target)
        {
            try
            {
                var targetInterfaceMap = GetIscsiNetworkPortal(target.MainIqn);
                var networks = GetNetworkInfo();
                foreach (var network in networks)
                {
                    // Interfaces that are not connected are never looked up, so their portal
                    // setting cannot affect the result.
                    if (network.IsConnected)
                    {
                        if (!targetInterfaceMap[network.Name])
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                LOG.Debug(e.Message, e);
                return true;
            }
        }

        #endregion

        #region FC Groups
        /// <summary>
        /// Returns the new group's index, which the group, port and FC LUN methods take as
        /// groupIndex.
        /// </summary>
        public uint CreateFcGroup(string name)
        {
            LOG.InfoFormat("CreateFcGroup({0})", name);
            var request = new FcGroupName
            {
                Value = name,
            };
            var response = fcGroupApi.CreateFcGroupAsync(request).ResponseAsync.Result;
            if (response.RpcStatus.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response.RpcStatus);
            }
            return response.GroupIndex;
        }

        public IList<FcGroup> GetFcGroupList()
        {
            var response = fcGroupApi.GetFcGroupListAsync(new Empty()).ResponseAsync.Result;
            if (response.RpcStatus.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response.RpcStatus);
            }
            return response.FcGroup;
        }

        public void DeleteFcGroup(uint groupIndex)
        {
            LOG.InfoFormat("DeleteFcGroup({0})", groupIndex);
            var request = new FcGroupIndex
            {
                Value = groupIndex,
            };
            var response = fcGroupApi.DeleteFcGroupAsync(request).ResponseAsync.Result;
            if (response.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response);
            }
        }

        public void RenameFcGroup(uint groupIndex, string newName)
        {
            LOG.InfoFormat("RenameFcGroup({0}, {1})", groupIndex, newName);
            var request = new RenameFcGroupRequest
            {
                GroupIndex = groupIndex,
                Value = newName,
            };
            var response = fcGroupApi.RenameFcGroupAsync(request).ResponseAsync.Result;
            if (response.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response);
            }
        }

        /// <summary>
        /// Normalizing before logging and sending makes "500a0b1c" and "50:0a:0b:1c" produce the
        /// same request.
        /// </summary>
        public void AddFcPortToGroup(uint groupIndex, string portWwpn)
        {
            portWwpn = NormalizeWwpn(portWwpn);
            LOG.InfoFormat("AddFcPortToGroup({0}, {1})", groupIndex, portWwpn);
            var request = new AddFcPortToGroupRequest
            {
                GroupIndex = groupIndex,
                PortWwpn = portWwpn,
            };
            var response = fcGroupApi.AddFcPortToGroupAsync(request).ResponseAsync.Result;
            if (response.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response);
            }
        }

        public void RemoveFcPortFromGroup(uint groupIndex, string portWwpn)
        {
            portWwpn = NormalizeWwpn(portWwpn);
            LOG.InfoFormat("RemoveFcPortFromGroup({0}, {1})", groupIndex, portWwpn);
            var request = new RemoveFcPortFromGroupRequest
            {
                GroupIndex = groupIndex,
                PortWwpn = portWwpn,
            };
            var response = fcGroupApi.RemoveFcPortFromGroupAsync(request).ResponseAsync.Result;
            if (response.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response);
            }
        }
        #endregion

        #region FC Ports
        /// <summary>
        /// Compares the normalized WWPN with each port's Wwpn by exact, case-sensitive string
        /// equality. On a device without FC the list is empty, so this always throws NotFound.
        /// </summary>
        public FcPort GetFcPortInfo(string wwpn)
        {
            wwpn = NormalizeWwpn(wwpn);
            var info = GetFcPortList();
            foreach (var v in info)
            {
                if (v.Wwpn.Equals(wwpn))
                {
                    return v;
                }
            }
            throw new ProviderException(String.Format("No such FC port({0}).", wwpn), CimStatus.NotFound);
        }

        /// <summary>
        /// Returns the WWPN of the first port, in list order, whose Initiator list holds the
        /// normalized initiator WWPN.
        /// </summary>
        public string GetFcPortWwpn(string initiatorWwpn)
        {
            initiatorWwpn = NormalizeWwpn(initiatorWwpn);
            var info = GetFcPortList();
            foreach (var v in info)
            {
                if (v.Initiator.Contains(initiatorWwpn))
                {
                    return v.Wwpn;
                }
            }
            throw new ProviderException(String.Format("No FC port is connecting to ({0}).", initiatorWwpn), CimStatus.NotFound);
        }

        /// <summary>
        /// The isFcSupported guard skips the RPC entirely when the device's feature list lacks FC,
        /// and a new empty list is returned in its place.
        /// </summary>
        public IList<FcPort> GetFcPortList()
        {
            if (!isFcSupported)
            {
                return new List<FcPort>();
            }
            var response = fcPortApi.GetFcPortListAsync(new Empty()).ResponseAsync.Result;
            if (response.RpcStatus.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response.RpcStatus);
            }
            return response.Port;
        }

        /// <summary>
        /// Maps each initiator WWPN to the first port in list order that reports it. Keys are kept
        /// as the device returns them and are not passed through NormalizeWwpn.
        /// </summary>
        public IDictionary<string, FcPort> GetFcInitiatorMap()
        {
            Dictionary<string, FcPort> map = new Dictionary<string, FcPort>();
            var ports = GetFcPortList();
            foreach (var p in ports)
            {
                foreach (var initiator in p.Initiator)
                {
                    if (!map.ContainsKey(initiator))
                    {
                        map[initiator] = p;
                    }
                }
            }
            return map;
        }
        #endregion

        #region FC LUNs

        /// <summary>
        /// FC LUN mapping, enabling and initiator access are separate RPCs, each keyed by lunIndex
        /// together with a groupIndex or a WWPN.
        /// </summary>
        public void MapLunToFcGroup(uint lunIndex, uint groupIndex)
        {
            LOG.InfoFormat("MapLunToFcGroup({0}, {1})", lunIndex, groupIndex);
            var request = new EditFcLunMappingRequest
            {
                LunIndex = lunIndex,
                GroupIndex = groupIndex
            };
            var response = fcLunApi.MapLunToFcGroupAsync(request).ResponseAsync.Result;
            if (response.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response);
            }
        }

        public void UnmapLunFromFcGroup(uint lunIndex, uint groupIndex)
        {
            LOG.InfoFormat("UnmapLunFromFcGroup({0}, {1})", lunIndex, groupIndex);
            var request = new EditFcLunMappingRequest
            {
                LunIndex = lunIndex,
                GroupIndex = groupIndex
            };
            var response = fcLunApi.UnmapLunFromFcGroupAsync(request).ResponseAsync.Result;
            if (response.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response);
            }
        }

        public void EnableFcLun(uint lunIndex, uint groupIndex)
        {
            LOG.InfoFormat("EnableFcLun({0}, {1})", lunIndex, groupIndex);
            var request = new Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunStatusRequest
            {
                LunIndex = lunIndex,
                GroupIndex = groupIndex
            };
            var response = fcLunApi.EnableFcLunAsync(request).ResponseAsync.Result;
            if (response.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response);
            }
        }

        public void DisableFcLun(uint lunIndex, uint groupIndex)
        {
            LOG.InfoFormat("DisableFcLun({0}, {1})", lunIndex, groupIndex);
            var request = new Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunStatusRequest
            {
                LunIndex = lunIndex,
                GroupIndex = groupIndex
            };
            var response = fcLunApi.DisableFcLunAsync(request).ResponseAsync.Result;
            if (response.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response);
            }
        }

        public FcLunInfo GetFcLunInfo(uint lunIndex)
        {
            var request = new Zenratec.Lorvito.Plugin.fc.Proto.LunIndex
            {
                Value = lunIndex
            };
            var response = fcLunApi.GetFcLunInfoAsync(request).ResponseAsync.Result;
            if (response.RpcStatus.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response.RpcStatus);
            }
            return response.LunInfo;
        }

        public void AddInitiatorToFcLun(uint lunIndex, string initiatorWwpn)
        {
            initiatorWwpn = NormalizeWwpn(initiatorWwpn);
            LOG.InfoFormat("AddInitiatorToFcLun({0}, {1})", lunIndex, initiatorWwpn);
            var request = new EditFcInitiatorRequest
            {
                LunIndex = lunIndex,
                InitiatorWwpn = initiatorWwpn
            };
            var response = fcLunApi.AddFcInitiatorAsync(request).ResponseAsync.Result;
            if (response.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response);
            }
        }

        /// <summary>
        /// Removing an initiator that is absent is treated as success: the ErrorFcInitiatorNotExist
        /// status is ignored, while any other non-Ok status still throws.
        /// </summary>
        public void RemoveInitiatorFromFcLun(uint lunIndex, string initiatorWwpn)
        {
            initiatorWwpn = NormalizeWwpn(initiatorWwpn);
            LOG.InfoFormat("RemoveInitiatorFromFcLun({0}, {1})", lunIndex, initiatorWwpn);
            var request = new EditFcInitiatorRequest
            {
                LunIndex = lunIndex,
                InitiatorWwpn = initiatorWwpn
            };
            var response = fcLunApi.RemoveFcInitiatorAsync(request).ResponseAsync.Result;
            if (response.Code != StatusCode.Ok)
            {
                if (response.Code != Zenratec.Lorvito.Plugin.Proto.StatusCode.ErrorFcInitiatorNotExist)
                {
                    throw new LorvitoClientException(response);
                }
            }
        }
        #endregion

        #region Networks

        public ServiceBindingInfo GetServiceBindingInfo()
        {
            var response = networkApi.GetServiceBindingInfoAsync(new Empty()).ResponseAsync.Result;
            if (response.RpcStatus.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response.RpcStatus);
            }
            return response.ServiceBinding;
        }

        public IList<NetworkInterface> GetNetworkInfo()
        {
            var response = networkApi.GetNetworkInfoAsync(new Empty()).ResponseAsync.Result;
            if (response.RpcStatus.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response.RpcStatus);
            }
            return response.NetworkInterface;
        }

        /// <summary>
        /// Returns a map from network interface name to a bool for the target with this IQN.
        /// CheckAllInterfaceEnabled indexes it with the Name values from GetNetworkInfo.
        /// </summary>
        public IDictionary<string, bool> GetIscsiNetworkPortal(string targetIqn)
        {
            var request = new Zenratec.Lorvito.Plugin.Network.Proto.TargetIqn
            {
                Value = targetIqn,
            };
            var response = networkApi.GetIscsiNetworkPortalAsync(request).ResponseAsync.Result;
            if (response.RpcStatus.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response.RpcStatus);
            }
            return response.IscsiNetworkPortal.NetworkInterface;
        }
        #endregion

        #region Internal Functions
        /// <summary>
        /// Makes sure the device has a provider target. A target counts as present if its name
        /// equals the local provider name or ends with the provider suffix. Only when none matches
        /// is a target created on controller "SCA" and this host connected to it, so an existing
        /// target is never reconnected here.
        /// </summary>
        private void CreateDummyIscsiTarget(string ip)
        {
            string providerName = "qnapsmisprovider";

            bool targetExists = false;
            var targets = GetIscsiTargetList();

            // The scan does not stop at a match; setting the flag once is enough.
            foreach (var v in targets)
            {
                if (v.Name.Equals(providerName) || v.Name.EndsWith("zenratec-smis-provider"))
                {
                    targetExists = true;
                }
            }

            if (!targetExists)
            {
                // The alias and controller are fixed literals. ConnectIscsiTarget receives the
                // same ip that the channel was opened with.
                var target = CreateIscsiTarget(providerName, "ZENRATEC_SMIS_Provider", "SCA");
                ConnectIscsiTarget(ip, target.MainIqn);
            }
        }

        /// <summary>
        /// Runs PowerShell on the machine executing this code to add the device address as an iSCSI
        /// target portal and then connect to the target IQN. This method never throws: invalid
        /// input, a non-zero exit code or any exception is logged as an error and the method
        /// returns.
        /// </summary>
        public void ConnectIscsiTarget(string ip, string targetIqn)
        {
            try
            {
                // Only digits and dots pass, so a host name or IPv6 address is logged and skipped.
                // The check also keeps quote characters out of the single-quoted PowerShell
                // argument built below.
                if (!System.Text.RegularExpressions.Regex.IsMatch(ip, @"^[0-9\.]+$"))
                {
                    LOG.Error("Invalid IP format: " + ip);
                    return;
                }
                // Only letters, digits, colons, dots and hyphens pass, which keeps quotes and
                // semicolons out of the command string.
                if (!System.Text.RegularExpressions.Regex.IsMatch(targetIqn, @"^[a-zA-Z0-9:.-]+$"))
                {
                    LOG.Error("Invalid targetIqn format: " + targetIqn);
                    return;
                }

                string portalCommand = $"New-IscsiTargetPortal -TargetPortalAddress '{ip}'";
                string connectCommand = $"Connect-IscsiTarget -NodeAddress '{targetIqn}'";

                var processStartInfo = new System.Diagnostics.ProcessStartInfo
                {
                    FileName = "powershell.exe",
                    Arguments = $"-Command \"{portalCommand}; {connectCommand}\"",
                    RedirectStandardOutput = false,
                    RedirectStandardError = true,
                    UseShellExecute = false,
                    CreateNoWindow = true
                };

                using (var process = new System.Diagnostics.Process { StartInfo = processStartInfo })
                {
                    process.Start();
                    // Standard error is read to the end before WaitForExit, because waiting first
                    // could block if the child fills the error pipe. Standard output is not
                    // redirected.
                    string errorOutput = process.StandardError.ReadToEnd();
                    process.WaitForExit();

                    // The exit code is the only success test, and the captured error text is only
                    // logged.
                    if (process.ExitCode != 0)
                    {
                        LOG.Error($"Failed to connect iSCSI target: {errorOutput}");
                        return;
                    }

                    LOG.Info($"Successfully connected to iSCSI target: {targetIqn}");
                }
            }
            catch (Exception ex)
            {
                LOG.Error("Error while connecting to iSCSI target", ex);
            }
        }

        /// <summary>
        /// Recomputes the FC flag from the device's reported feature list. A non-Ok status throws
        /// and leaves the flag at its previous value.
        /// </summary>
        private void CheckNasCapabilities()
        {
            var response = systemApi.GetFeaturesAsync(new Empty()).ResponseAsync.Result;
            if (response.RpcStatus.Code != StatusCode.Ok)
            {
                throw new LorvitoClientException(response.RpcStatus);
            }

            isFcSupported = response.Feature.Contains(Zenratec.Lorvito.Plugin.System.Proto.Feature.Types.Value.Fc);
        }
        #endregion
    };
}
