#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Zenratec.Lorvito.Plugin.Service.Proto {
  public static class NetworkServiceApi
  {
    static readonly string __ServiceName = "service.NetworkServiceApi";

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
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.Service.Proto.GetSettingsResponse> __Marshaller_service_GetSettingsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Zenratec.Lorvito.Plugin.Service.Proto.GetSettingsResponse.Parser));
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.Service.Proto.EnableServiceRequest> __Marshaller_service_EnableServiceRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Zenratec.Lorvito.Plugin.Service.Proto.EnableServiceRequest.Parser));
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.Proto.Status> __Marshaller_Status = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Zenratec.Lorvito.Plugin.Proto.Status.Parser));

    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::Zenratec.Lorvito.Plugin.Service.Proto.GetSettingsResponse> __Method_GetSettings = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::Zenratec.Lorvito.Plugin.Service.Proto.GetSettingsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetSettings",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_service_GetSettingsResponse);

    static readonly grpc::Method<global::Zenratec.Lorvito.Plugin.Service.Proto.EnableServiceRequest, global::Zenratec.Lorvito.Plugin.Proto.Status> __Method_EnableService = new grpc::Method<global::Zenratec.Lorvito.Plugin.Service.Proto.EnableServiceRequest, global::Zenratec.Lorvito.Plugin.Proto.Status>(
        grpc::MethodType.Unary,
        __ServiceName,
        "EnableService",
        __Marshaller_service_EnableServiceRequest,
        __Marshaller_Status);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      get { return global::Zenratec.Lorvito.Plugin.Service.Proto.NetworkServiceApiReflection.Descriptor.Services[0]; }
    }

    /// <summary>Client for NetworkServiceApi</summary>
    public class NetworkServiceApiClient : grpc::ClientBase<NetworkServiceApiClient>
    {
      /// <summary>Creates a new client for NetworkServiceApi</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public NetworkServiceApiClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for NetworkServiceApi that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public NetworkServiceApiClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected NetworkServiceApiClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected NetworkServiceApiClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      public virtual global::Zenratec.Lorvito.Plugin.Service.Proto.GetSettingsResponse GetSettings(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSettings(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Service.Proto.GetSettingsResponse GetSettings(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetSettings, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Service.Proto.GetSettingsResponse> GetSettingsAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSettingsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Service.Proto.GetSettingsResponse> GetSettingsAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetSettings, null, options, request);
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status EnableService(global::Zenratec.Lorvito.Plugin.Service.Proto.EnableServiceRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return EnableService(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status EnableService(global::Zenratec.Lorvito.Plugin.Service.Proto.EnableServiceRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_EnableService, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> EnableServiceAsync(global::Zenratec.Lorvito.Plugin.Service.Proto.EnableServiceRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return EnableServiceAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> EnableServiceAsync(global::Zenratec.Lorvito.Plugin.Service.Proto.EnableServiceRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_EnableService, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override NetworkServiceApiClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new NetworkServiceApiClient(configuration);
      }
    }

  }
}
#endregion
