#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using grpc = global::Grpc.Core;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenratec.Lorvito.Plugin.fc.Proto {
  public static class FcLunApi
  {
    static readonly string __ServiceName = "fc.FcLunApi";

    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      #if !GRPC_DISABLE_PROTOBUF_BUFFER_SERIALIZATION
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        context.Complete();
        return;
      }
      #endif
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    static class __Helper_MessageCache<T>
    {
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      #if !GRPC_DISABLE_PROTOBUF_BUFFER_SERIALIZATION
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      #endif
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunMappingRequest> __Marshaller_fc_EditFcLunMappingRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunMappingRequest.Parser));
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.Proto.Status> __Marshaller_Status = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Zenratec.Lorvito.Plugin.Proto.Status.Parser));
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.fc.Proto.LunIndex> __Marshaller_fc_LunIndex = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Zenratec.Lorvito.Plugin.fc.Proto.LunIndex.Parser));
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.fc.Proto.GetFcLunInfoResponse> __Marshaller_fc_GetFcLunInfoResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Zenratec.Lorvito.Plugin.fc.Proto.GetFcLunInfoResponse.Parser));
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunStatusRequest> __Marshaller_fc_EditFcLunStatusRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunStatusRequest.Parser));
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcInitiatorRequest> __Marshaller_fc_EditFcInitiatorRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcInitiatorRequest.Parser));

    static readonly grpc::Method<global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunMappingRequest, global::Zenratec.Lorvito.Plugin.Proto.Status> __Method_MapLunToFcGroup = new grpc::Method<global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunMappingRequest, global::Zenratec.Lorvito.Plugin.Proto.Status>(
        grpc::MethodType.Unary,
        __ServiceName,
        "MapLunToFcGroup",
        __Marshaller_fc_EditFcLunMappingRequest,
        __Marshaller_Status);

    static readonly grpc::Method<global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunMappingRequest, global::Zenratec.Lorvito.Plugin.Proto.Status> __Method_UnmapLunFromFcGroup = new grpc::Method<global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunMappingRequest, global::Zenratec.Lorvito.Plugin.Proto.Status>(
        grpc::MethodType.Unary,
        __ServiceName,
        "UnmapLunFromFcGroup",
        __Marshaller_fc_EditFcLunMappingRequest,
        __Marshaller_Status);

    static readonly grpc::Method<global::Zenratec.Lorvito.Plugin.fc.Proto.LunIndex, global::Zenratec.Lorvito.Plugin.fc.Proto.GetFcLunInfoResponse> __Method_GetFcLunInfo = new grpc::Method<global::Zenratec.Lorvito.Plugin.fc.Proto.LunIndex, global::Zenratec.Lorvito.Plugin.fc.Proto.GetFcLunInfoResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetFcLunInfo",
        __Marshaller_fc_LunIndex,
        __Marshaller_fc_GetFcLunInfoResponse);

    static readonly grpc::Method<global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunStatusRequest, global::Zenratec.Lorvito.Plugin.Proto.Status> __Method_EnableFcLun = new grpc::Method<global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunStatusRequest, global::Zenratec.Lorvito.Plugin.Proto.Status>(
        grpc::MethodType.Unary,
        __ServiceName,
        "EnableFcLun",
        __Marshaller_fc_EditFcLunStatusRequest,
        __Marshaller_Status);

    static readonly grpc::Method<global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunStatusRequest, global::Zenratec.Lorvito.Plugin.Proto.Status> __Method_DisableFcLun = new grpc::Method<global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunStatusRequest, global::Zenratec.Lorvito.Plugin.Proto.Status>(
        grpc::MethodType.Unary,
        __ServiceName,
        "DisableFcLun",
        __Marshaller_fc_EditFcLunStatusRequest,
        __Marshaller_Status);

    static readonly grpc::Method<global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcInitiatorRequest, global::Zenratec.Lorvito.Plugin.Proto.Status> __Method_AddFcInitiator = new grpc::Method<global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcInitiatorRequest, global::Zenratec.Lorvito.Plugin.Proto.Status>(
        grpc::MethodType.Unary,
        __ServiceName,
        "AddFcInitiator",
        __Marshaller_fc_EditFcInitiatorRequest,
        __Marshaller_Status);

    static readonly grpc::Method<global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcInitiatorRequest, global::Zenratec.Lorvito.Plugin.Proto.Status> __Method_RemoveFcInitiator = new grpc::Method<global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcInitiatorRequest, global::Zenratec.Lorvito.Plugin.Proto.Status>(
        grpc::MethodType.Unary,
        __ServiceName,
        "RemoveFcInitiator",
        __Marshaller_fc_EditFcInitiatorRequest,
        __Marshaller_Status);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      get { return global::Zenratec.Lorvito.Plugin.fc.Proto.FcLunApiReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for client used to communicate with server.</summary>
    public class FcLunApiClient : grpc::ClientBase<FcLunApiClient>
    {
      /// <summary>Creates a new client.</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public FcLunApiClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public FcLunApiClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected FcLunApiClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected FcLunApiClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status MapLunToFcGroup(global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunMappingRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return MapLunToFcGroup(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status MapLunToFcGroup(global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunMappingRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_MapLunToFcGroup, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> MapLunToFcGroupAsync(global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunMappingRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return MapLunToFcGroupAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> MapLunToFcGroupAsync(global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunMappingRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_MapLunToFcGroup, null, options, request);
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status UnmapLunFromFcGroup(global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunMappingRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return UnmapLunFromFcGroup(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status UnmapLunFromFcGroup(global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunMappingRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_UnmapLunFromFcGroup, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> UnmapLunFromFcGroupAsync(global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunMappingRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return UnmapLunFromFcGroupAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> UnmapLunFromFcGroupAsync(global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunMappingRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_UnmapLunFromFcGroup, null, options, request);
      }
      public virtual global::Zenratec.Lorvito.Plugin.fc.Proto.GetFcLunInfoResponse GetFcLunInfo(global::Zenratec.Lorvito.Plugin.fc.Proto.LunIndex request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetFcLunInfo(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.fc.Proto.GetFcLunInfoResponse GetFcLunInfo(global::Zenratec.Lorvito.Plugin.fc.Proto.LunIndex request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetFcLunInfo, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.fc.Proto.GetFcLunInfoResponse> GetFcLunInfoAsync(global::Zenratec.Lorvito.Plugin.fc.Proto.LunIndex request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetFcLunInfoAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.fc.Proto.GetFcLunInfoResponse> GetFcLunInfoAsync(global::Zenratec.Lorvito.Plugin.fc.Proto.LunIndex request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetFcLunInfo, null, options, request);
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status EnableFcLun(global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunStatusRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return EnableFcLun(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status EnableFcLun(global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunStatusRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_EnableFcLun, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> EnableFcLunAsync(global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunStatusRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return EnableFcLunAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> EnableFcLunAsync(global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunStatusRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_EnableFcLun, null, options, request);
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status DisableFcLun(global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunStatusRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DisableFcLun(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status DisableFcLun(global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunStatusRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_DisableFcLun, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> DisableFcLunAsync(global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunStatusRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DisableFcLunAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> DisableFcLunAsync(global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcLunStatusRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_DisableFcLun, null, options, request);
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status AddFcInitiator(global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcInitiatorRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AddFcInitiator(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status AddFcInitiator(global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcInitiatorRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_AddFcInitiator, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> AddFcInitiatorAsync(global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcInitiatorRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AddFcInitiatorAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> AddFcInitiatorAsync(global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcInitiatorRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_AddFcInitiator, null, options, request);
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status RemoveFcInitiator(global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcInitiatorRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RemoveFcInitiator(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status RemoveFcInitiator(global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcInitiatorRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_RemoveFcInitiator, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> RemoveFcInitiatorAsync(global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcInitiatorRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RemoveFcInitiatorAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> RemoveFcInitiatorAsync(global::Zenratec.Lorvito.Plugin.fc.Proto.EditFcInitiatorRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_RemoveFcInitiator, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <see cref="ClientBaseConfiguration"/>.</summary>
      protected override FcLunApiClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new FcLunApiClient(configuration);
      }
    }
  }
}
#endregion
