// Stand-in of the Lorvito server and the NAS devices behind it (the real server is a Java program
// that commands NAS devices; neither can be had here). It serves, on localhost:--port=N, the gRPC
// methods that LorvitoClient calls, under the service and method names of the generated clients,
// and answers each call from an in-memory device (Device.cs) chosen by the NAS address and port
// call headers that LorvitoManager sends. Other arguments (-jar, --plugins) are ignored.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using Zenratec.Lorvito.Client;
using Zenratec.Lorvito.Plugin.fc.Proto;
using Zenratec.Lorvito.Plugin.Iscsi.Proto;
using Zenratec.Lorvito.Plugin.Network.Proto;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Lorvito.Plugin.System.Proto;
using Status = Zenratec.Lorvito.Plugin.Proto.Status;
using StatusCode = Zenratec.Lorvito.Plugin.Proto.StatusCode;
using StorageLunIndex = Zenratec.Lorvito.Plugin.Storage.Proto.LunIndex;
using IscsiLunIndex = Zenratec.Lorvito.Plugin.Iscsi.Proto.LunIndex;
using FcLunIndex = Zenratec.Lorvito.Plugin.fc.Proto.LunIndex;
using IscsiEditLunStatusRequest = Zenratec.Lorvito.Plugin.Iscsi.Proto.EditLunStatusRequest;

namespace LorvitoServer
{
    public static class Program
    {
        private static readonly Dictionary<string, Device> devices = new Dictionary<string, Device>();

        public static void Main(string[] args)
        {
            int port = 11171;
            foreach (var arg in args)
            {
                if (arg.StartsWith("--port="))
                    port = int.Parse(arg.Substring("--port=".Length));
            }

            var b = ServerServiceDefinition.CreateBuilder();
            const string storage = "storage.StorageApi", iscsi = "iscsi.IscsiApi", iscsiLun = "iscsi.IscsiLunApi",
                target = "iscsi.IscsiTargetApi", fcGroup = "fc.FcGroupApi", fcLun = "fc.FcLunApi",
                fcPort = "fc.FcPortApi", network = "network.NetworkApi", system = "system.SystemApi";
            Add<CreateBlockBasedLunRequest, CreateLunResponse>(b, storage, "CreateBlockBasedLun", (d, r) => d.CreateLun(r));
            Add<StorageLunIndex, GetLunInfoResponse>(b, storage, "GetLunInfo", (d, r) => d.GetLunInfo(r.Value));
            Add<Empty, GetLunListResponse>(b, storage, "GetLunList", (d, r) => d.GetLunList());
            Add<PoolId, GetLunMetaReservedRatioResponse>(b, storage, "GetLunMetaReservedRatio", (d, r) => d.GetLunMetaReservedRatio(r.Value));
            Add<EditLunCapacityRequest, Status>(b, storage, "EditLunCapacity", (d, r) => d.EditLunCapacity(r.LunIndex, r.Capacity));
            Add<StorageLunIndex, Status>(b, storage, "DeleteLun", (d, r) => d.DeleteLun(r.Value));
            Add<CreatePoolRequest, CreatePoolResponse>(b, storage, "CreatePool", (d, r) => d.CreatePool(r));
            Add<Empty, GetPoolListResponse>(b, storage, "GetPoolList", (d, r) => d.GetPoolList());
            Add<PoolId, Status>(b, storage, "DeletePool", (d, r) => d.DeletePool(r.Value));
            Add<Empty, GetEnclosureInfoResponse>(b, storage, "GetEnclosureInfo", (d, r) => d.GetEnclosureInfo());
            Add<Empty, GetLimitationResponse>(b, storage, "GetLimitation", (d, r) => d.GetLimitation());
            Add<Empty, GetIscsiInfoResponse>(b, iscsi, "GetIscsiInfo", (d, r) => d.GetIscsiInfo());
            Add<Empty, GetIscsiPortalInfoResponse>(b, iscsi, "GetIscsiPortalInfo", (d, r) => new GetIscsiPortalInfoResponse { IscsiPortalInfo = d.Portal() });
            Add<IscsiLunIndex, GetIscsiLunInfoResponse>(b, iscsiLun, "GetIscsiLunInfo", (d, r) => d.GetIscsiLunInfo(r.Value));
            Add<Empty, GetIscsiLunListResponse>(b, iscsiLun, "GetIscsiLunList", (d, r) => d.GetIscsiLunList());
            Add<EditLunMappingRequest, Status>(b, iscsiLun, "MapLunToTarget", (d, r) => d.MapLunToTarget(r.LunIndex, r.TargetIqn, true));
            Add<EditLunMappingRequest, Status>(b, iscsiLun, "UnmapLunFromTarget", (d, r) => d.MapLunToTarget(r.LunIndex, r.TargetIqn, false));
            Add<IscsiEditLunStatusRequest, Status>(b, iscsiLun, "EnableLun", (d, r) => d.EnableIscsiLun(r.LunIndex, r.TargetIqn, true));
            Add<IscsiEditLunStatusRequest, Status>(b, iscsiLun, "DisableLun", (d, r) => d.EnableIscsiLun(r.LunIndex, r.TargetIqn, false));
            Add<CreateTargetRequest, CreateTargetResponse>(b, target, "CreateTarget", (d, r) => d.CreateTarget(r));
            Add<AddInitiatorRequest, Status>(b, target, "AddInitiator", (d, r) => d.AddInitiator(r.TargetIqn, r.InitiatorIqn));
            Add<FcGroupName, CreateFcGroupResponse>(b, fcGroup, "CreateFcGroup", (d, r) => d.CreateFcGroup(r.Value));
            Add<FcGroupIndex, Status>(b, fcGroup, "DeleteFcGroup", (d, r) => d.DeleteFcGroup(r.Value));
            Add<Empty, GetFcGroupListResponse>(b, fcGroup, "GetFcGroupList", (d, r) => d.GetFcGroupList());
            Add<AddFcPortToGroupRequest, Status>(b, fcGroup, "AddFcPortToGroup", (d, r) => d.EditFcGroupPort(r.GroupIndex, r.PortWwpn, true));
            Add<RemoveFcPortFromGroupRequest, Status>(b, fcGroup, "RemoveFcPortFromGroup", (d, r) => d.EditFcGroupPort(r.GroupIndex, r.PortWwpn, false));
            Add<RenameFcGroupRequest, Status>(b, fcGroup, "RenameFcGroup", (d, r) => d.RenameFcGroup(r.GroupIndex, r.Value));
            Add<Empty, GetFcPortListResponse>(b, fcPort, "GetFcPortList", (d, r) => d.GetFcPortList());
            Add<EditFcLunMappingRequest, Status>(b, fcLun, "MapLunToFcGroup", (d, r) => d.MapLunToFcGroup(r.LunIndex, r.GroupIndex, true));
            Add<EditFcLunMappingRequest, Status>(b, fcLun, "UnmapLunFromFcGroup", (d, r) => d.MapLunToFcGroup(r.LunIndex, r.GroupIndex, false));
            Add<EditFcLunStatusRequest, Status>(b, fcLun, "EnableFcLun", (d, r) => d.EnableFcLun(r.LunIndex, r.GroupIndex, true));
            Add<EditFcLunStatusRequest, Status>(b, fcLun, "DisableFcLun", (d, r) => d.EnableFcLun(r.LunIndex, r.GroupIndex, false));
            Add<FcLunIndex, GetFcLunInfoResponse>(b, fcLun, "GetFcLunInfo", (d, r) => d.GetFcLunInfo(r.Value));
            Add<EditFcInitiatorRequest, Status>(b, fcLun, "AddFcInitiator", (d, r) => d.EditFcInitiator(r.LunIndex, r.InitiatorWwpn, true));
            Add<EditFcInitiatorRequest, Status>(b, fcLun, "RemoveFcInitiator", (d, r) => d.EditFcInitiator(r.LunIndex, r.InitiatorWwpn, false));
            Add<Empty, GetServiceBindingInfoResponse>(b, network, "GetServiceBindingInfo", (d, r) => d.GetServiceBindingInfo());
            Add<Empty, GetNetworkInfoResponse>(b, network, "GetNetworkInfo", (d, r) => d.GetNetworkInfo());
            Add<Zenratec.Lorvito.Plugin.Network.Proto.TargetIqn, GetIscsiNetworkPortalResponse>(b, network, "GetIscsiNetworkPortal", (d, r) => d.GetIscsiNetworkPortal(r.Value));
            Add<Empty, GetFeaturesResponse>(b, system, "GetFeatures", (d, r) => d.GetFeatures());

            // No SO_REUSEPORT: a second server on a port in use fails instead of sharing the port.
            var server = new Server(new[] { new ChannelOption("grpc.so_reuseport", 0) })
            {
                Services = { b.Build() },
                Ports = { new ServerPort("localhost", port, ServerCredentials.Insecure) },
            };
            server.Start();
            Console.WriteLine("Lorvito stand-in listening on localhost:{0}", port);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Registers one unary method. The answer carries the Status itself (methods that return
        /// Status) or in its RpcStatus field: Ok, or the code of the DeviceException the handler threw.
        /// </summary>
        private static void Add<TRequest, TResponse>(ServerServiceDefinition.Builder builder, string service, string name,
            Func<Device, TRequest, TResponse> handler)
            where TRequest : class, IMessage<TRequest>, new()
            where TResponse : class, IMessage<TResponse>, new()
        {
            var method = new Method<TRequest, TResponse>(MethodType.Unary, service, name,
                Marshallers.Create(m => m.ToByteArray(), new MessageParser<TRequest>(() => new TRequest()).ParseFrom),
                Marshallers.Create(m => m.ToByteArray(), new MessageParser<TResponse>(() => new TResponse()).ParseFrom));
            builder.AddMethod(method, (request, context) =>
            {
                string ip = context.RequestHeaders.GetValue(Nas.IpHeader) ?? "";
                string nasPort = context.RequestHeaders.GetValue(Nas.PortHeader) ?? "";
                TResponse response;
                var status = new Status { Code = StatusCode.Ok };
                lock (devices)
                {
                    Device device;
                    if (!devices.TryGetValue(ip + ":" + nasPort, out device))
                    {
                        uint.TryParse(nasPort, out uint portNumber);
                        devices[ip + ":" + nasPort] = device = new Device(ip, portNumber);
                    }
                    try
                    {
                        response = handler(device, request);
                    }
                    catch (DeviceException e)
                    {
                        Console.Error.WriteLine("{0}:{1} {2}/{3}: {4} {5}", ip, nasPort, service, name, e.Code, e.Message);
                        response = new TResponse();
                        status = new Status { Code = e.Code, Message = e.Message };
                    }
                }
                if (typeof(TResponse) == typeof(Status))
                    return Task.FromResult((TResponse)(object)status);
                typeof(TResponse).GetProperty("RpcStatus").SetValue(response, status);
                return Task.FromResult(response);
            });
        }
    }
}
