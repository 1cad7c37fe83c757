#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Zenratec.Lorvito.Plugin.Network.Proto {
  public static class NetworkApi
  {
    static readonly string __ServiceName = "network.NetworkApi";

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

    static readonly grpc::Marshaller<global::Google.Protobuf.WellKnownTypes.Empty> __Marshaller_google_protobuf_Empty = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Google.Protobuf.WellKnownTypes.Empty.Parser));
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.Network.Proto.GetServiceBindingInfoResponse> __Marshaller_network_GetServiceBindingInfoResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Zenratec.Lorvito.Plugin.Network.Proto.GetServiceBindingInfoResponse.Parser));
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.Network.Proto.GetNetworkInfoResponse> __Marshaller_network_GetNetworkInfoResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Zenratec.Lorvito.Plugin.Network.Proto.GetNetworkInfoResponse.Parser));
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.Network.Proto.GetDomainSecurityResponse> __Marshaller_network_GetDomainSecurityResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Zenratec.Lorvito.Plugin.Network.Proto.GetDomainSecurityResponse.Parser));
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.Network.Proto.TargetIqn> __Marshaller_network_TargetIqn = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Zenratec.Lorvito.Plugin.Network.Proto.TargetIqn.Parser));
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.Network.Proto.GetIscsiNetworkPortalResponse> __Marshaller_network_GetIscsiNetworkPortalResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Zenratec.Lorvito.Plugin.Network.Proto.GetIscsiNetworkPortalResponse.Parser));

    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::Zenratec.Lorvito.Plugin.Network.Proto.GetServiceBindingInfoResponse> __Method_GetServiceBindingInfo = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::Zenratec.Lorvito.Plugin.Network.Proto.GetServiceBindingInfoResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetServiceBindingInfo",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_network_GetServiceBindingInfoResponse);

    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::Zenratec.Lorvito.Plugin.Network.Proto.GetNetworkInfoResponse> __Method_GetNetworkInfo = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::Zenratec.Lorvito.Plugin.Network.Proto.GetNetworkInfoResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetNetworkInfo",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_network_GetNetworkInfoResponse);

    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::Zenratec.Lorvito.Plugin.Network.Proto.GetDomainSecurityResponse> __Method_GetDomainSecurity = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::Zenratec.Lorvito.Plugin.Network.Proto.GetDomainSecurityResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetDomainSecurity",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_network_GetDomainSecurityResponse);

    static readonly grpc::Method<global::Zenratec.Lorvito.Plugin.Network.Proto.TargetIqn, global::Zenratec.Lorvito.Plugin.Network.Proto.GetIscsiNetworkPortalResponse> __Method_GetIscsiNetworkPortal = new grpc::Method<global::Zenratec.Lorvito.Plugin.Network.Proto.TargetIqn, global::Zenratec.Lorvito.Plugin.Network.Proto.GetIscsiNetworkPortalResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetIscsiNetworkPortal",
        __Marshaller_network_TargetIqn,
        __Marshaller_network_GetIscsiNetworkPortalResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      get { return global::Zenratec.Lorvito.Plugin.Network.Proto.NetworkApiReflection.Descriptor.Services[0]; }
    }
    /// <summary>Client for NetworkApi</summary>
    public class NetworkApiClient : grpc::ClientBase<NetworkApiClient>
    {
      /// <summary>Creates a new client for NetworkApi</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public NetworkApiClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for NetworkApi that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public NetworkApiClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected NetworkApiClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected NetworkApiClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      public virtual global::Zenratec.Lorvito.Plugin.Network.Proto.GetServiceBindingInfoResponse GetServiceBindingInfo(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetServiceBindingInfo(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Network.Proto.GetServiceBindingInfoResponse GetServiceBindingInfo(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetServiceBindingInfo, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Network.Proto.GetServiceBindingInfoResponse> GetServiceBindingInfoAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetServiceBindingInfoAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Network.Proto.GetServiceBindingInfoResponse> GetServiceBindingInfoAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetServiceBindingInfo, null, options, request);
      }
      public virtual global::Zenratec.Lorvito.Plugin.Network.Proto.GetNetworkInfoResponse GetNetworkInfo(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetNetworkInfo(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Network.Proto.GetNetworkInfoResponse GetNetworkInfo(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetNetworkInfo, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Network.Proto.GetNetworkInfoResponse> GetNetworkInfoAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetNetworkInfoAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Network.Proto.GetNetworkInfoResponse> GetNetworkInfoAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetNetworkInfo, null, options, request);
      }
      public virtual global::Zenratec.Lorvito.Plugin.Network.Proto.GetDomainSecurityResponse GetDomainSecurity(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetDomainSecurity(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Network.Proto.GetDomainSecurityResponse GetDomainSecurity(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetDomainSecurity, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Network.Proto.GetDomainSecurityResponse> GetDomainSecurityAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetDomainSecurityAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Network.Proto.GetDomainSecurityResponse> GetDomainSecurityAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetDomainSecurity, null, options, request);
      }
      public virtual global::Zenratec.Lorvito.Plugin.Network.Proto.GetIscsiNetworkPortalResponse GetIscsiNetworkPortal(global::Zenratec.Lorvito.Plugin.Network.Proto.TargetIqn request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetIscsiNetworkPortal(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Network.Proto.GetIscsiNetworkPortalResponse GetIscsiNetworkPortal(global::Zenratec.Lorvito.Plugin.Network.Proto.TargetIqn request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetIscsiNetworkPortal, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Network.Proto.GetIscsiNetworkPortalResponse> GetIscsiNetworkPortalAsync(global::Zenratec.Lorvito.Plugin.Network.Proto.TargetIqn request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetIscsiNetworkPortalAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Network.Proto.GetIscsiNetworkPortalResponse> GetIscsiNetworkPortalAsync(global::Zenratec.Lorvito.Plugin.Network.Proto.TargetIqn request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetIscsiNetworkPortal, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override NetworkApiClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new NetworkApiClient(configuration);
      }
    }

  }
}
#endregion
