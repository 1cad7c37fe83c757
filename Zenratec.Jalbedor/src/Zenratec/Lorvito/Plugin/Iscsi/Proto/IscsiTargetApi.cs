#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Zenratec.Lorvito.Plugin.Iscsi.Proto {
  public static class IscsiTargetApi
  {
    static readonly string __ServiceName = "iscsi.IscsiTargetApi";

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

    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.CreateTargetRequest> __Marshaller_iscsi_CreateTargetRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Zenratec.Lorvito.Plugin.Iscsi.Proto.CreateTargetRequest.Parser));
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.CreateTargetResponse> __Marshaller_iscsi_CreateTargetResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Zenratec.Lorvito.Plugin.Iscsi.Proto.CreateTargetResponse.Parser));
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetIQN> __Marshaller_iscsi_TargetIQN = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetIQN.Parser));
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.Proto.Status> __Marshaller_Status = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Zenratec.Lorvito.Plugin.Proto.Status.Parser));
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.AddInitiatorRequest> __Marshaller_iscsi_AddInitiatorRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Zenratec.Lorvito.Plugin.Iscsi.Proto.AddInitiatorRequest.Parser));
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.RemoveInitiatorRequest> __Marshaller_iscsi_RemoveInitiatorRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Zenratec.Lorvito.Plugin.Iscsi.Proto.RemoveInitiatorRequest.Parser));
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.GetChapResponse> __Marshaller_iscsi_GetChapResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Zenratec.Lorvito.Plugin.Iscsi.Proto.GetChapResponse.Parser));
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.SetChapRequest> __Marshaller_iscsi_SetChapRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Zenratec.Lorvito.Plugin.Iscsi.Proto.SetChapRequest.Parser));

    static readonly grpc::Method<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.CreateTargetRequest, global::Zenratec.Lorvito.Plugin.Iscsi.Proto.CreateTargetResponse> __Method_CreateTarget = new grpc::Method<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.CreateTargetRequest, global::Zenratec.Lorvito.Plugin.Iscsi.Proto.CreateTargetResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "CreateTarget",
        __Marshaller_iscsi_CreateTargetRequest,
        __Marshaller_iscsi_CreateTargetResponse);

    static readonly grpc::Method<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetIQN, global::Zenratec.Lorvito.Plugin.Proto.Status> __Method_ActivateTarget = new grpc::Method<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetIQN, global::Zenratec.Lorvito.Plugin.Proto.Status>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ActivateTarget",
        __Marshaller_iscsi_TargetIQN,
        __Marshaller_Status);

    static readonly grpc::Method<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetIQN, global::Zenratec.Lorvito.Plugin.Proto.Status> __Method_DeactivateTarget = new grpc::Method<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetIQN, global::Zenratec.Lorvito.Plugin.Proto.Status>(
        grpc::MethodType.Unary,
        __ServiceName,
        "DeactivateTarget",
        __Marshaller_iscsi_TargetIQN,
        __Marshaller_Status);

    static readonly grpc::Method<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetIQN, global::Zenratec.Lorvito.Plugin.Proto.Status> __Method_DeleteTarget = new grpc::Method<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetIQN, global::Zenratec.Lorvito.Plugin.Proto.Status>(
        grpc::MethodType.Unary,
        __ServiceName,
        "DeleteTarget",
        __Marshaller_iscsi_TargetIQN,
        __Marshaller_Status);

    static readonly grpc::Method<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.AddInitiatorRequest, global::Zenratec.Lorvito.Plugin.Proto.Status> __Method_AddInitiator = new grpc::Method<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.AddInitiatorRequest, global::Zenratec.Lorvito.Plugin.Proto.Status>(
        grpc::MethodType.Unary,
        __ServiceName,
        "AddInitiator",
        __Marshaller_iscsi_AddInitiatorRequest,
        __Marshaller_Status);

    static readonly grpc::Method<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.RemoveInitiatorRequest, global::Zenratec.Lorvito.Plugin.Proto.Status> __Method_RemoveInitiator = new grpc::Method<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.RemoveInitiatorRequest, global::Zenratec.Lorvito.Plugin.Proto.Status>(
        grpc::MethodType.Unary,
        __ServiceName,
        "RemoveInitiator",
        __Marshaller_iscsi_RemoveInitiatorRequest,
        __Marshaller_Status);

    static readonly grpc::Method<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetIQN, global::Zenratec.Lorvito.Plugin.Iscsi.Proto.GetChapResponse> __Method_GetChap = new grpc::Method<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetIQN, global::Zenratec.Lorvito.Plugin.Iscsi.Proto.GetChapResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetChap",
        __Marshaller_iscsi_TargetIQN,
        __Marshaller_iscsi_GetChapResponse);

    static readonly grpc::Method<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.SetChapRequest, global::Zenratec.Lorvito.Plugin.Proto.Status> __Method_SetChap = new grpc::Method<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.SetChapRequest, global::Zenratec.Lorvito.Plugin.Proto.Status>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetChap",
        __Marshaller_iscsi_SetChapRequest,
        __Marshaller_Status);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      get { return global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiTargetApiReflection.Descriptor.Services[0]; }
    }

    /// <summary>Client for IscsiTargetApi</summary>
    public class IscsiTargetApiClient : grpc::ClientBase<IscsiTargetApiClient>
    {
      /// <summary>Creates a new client for IscsiTargetApi</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public IscsiTargetApiClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for IscsiTargetApi that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public IscsiTargetApiClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected IscsiTargetApiClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected IscsiTargetApiClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      public virtual global::Zenratec.Lorvito.Plugin.Iscsi.Proto.CreateTargetResponse CreateTarget(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.CreateTargetRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CreateTarget(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Iscsi.Proto.CreateTargetResponse CreateTarget(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.CreateTargetRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_CreateTarget, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.CreateTargetResponse> CreateTargetAsync(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.CreateTargetRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CreateTargetAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.CreateTargetResponse> CreateTargetAsync(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.CreateTargetRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_CreateTarget, null, options, request);
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status ActivateTarget(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetIQN request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ActivateTarget(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status ActivateTarget(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetIQN request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ActivateTarget, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> ActivateTargetAsync(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetIQN request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ActivateTargetAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> ActivateTargetAsync(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetIQN request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ActivateTarget, null, options, request);
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status DeactivateTarget(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetIQN request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DeactivateTarget(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status DeactivateTarget(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetIQN request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_DeactivateTarget, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> DeactivateTargetAsync(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetIQN request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DeactivateTargetAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> DeactivateTargetAsync(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetIQN request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_DeactivateTarget, null, options, request);
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status DeleteTarget(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetIQN request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DeleteTarget(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status DeleteTarget(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetIQN request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_DeleteTarget, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> DeleteTargetAsync(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetIQN request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DeleteTargetAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> DeleteTargetAsync(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetIQN request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_DeleteTarget, null, options, request);
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status AddInitiator(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.AddInitiatorRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AddInitiator(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status AddInitiator(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.AddInitiatorRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_AddInitiator, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> AddInitiatorAsync(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.AddInitiatorRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AddInitiatorAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> AddInitiatorAsync(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.AddInitiatorRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_AddInitiator, null, options, request);
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status RemoveInitiator(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.RemoveInitiatorRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RemoveInitiator(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status RemoveInitiator(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.RemoveInitiatorRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_RemoveInitiator, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> RemoveInitiatorAsync(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.RemoveInitiatorRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RemoveInitiatorAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> RemoveInitiatorAsync(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.RemoveInitiatorRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_RemoveInitiator, null, options, request);
      }
      public virtual global::Zenratec.Lorvito.Plugin.Iscsi.Proto.GetChapResponse GetChap(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetIQN request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetChap(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Iscsi.Proto.GetChapResponse GetChap(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetIQN request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetChap, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.GetChapResponse> GetChapAsync(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetIQN request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetChapAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.GetChapResponse> GetChapAsync(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetIQN request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetChap, null, options, request);
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status SetChap(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.SetChapRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetChap(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status SetChap(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.SetChapRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetChap, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> SetChapAsync(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.SetChapRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetChapAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> SetChapAsync(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.SetChapRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetChap, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override IscsiTargetApiClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new IscsiTargetApiClient(configuration);
      }
    }

  }
}
#endregion
