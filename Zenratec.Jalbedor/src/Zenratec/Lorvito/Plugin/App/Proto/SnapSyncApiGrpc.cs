/*
 * gRPC bindings are declared here for the service "app.SnapSyncApi", which has one unary method,
 * GetJobList, taking an Empty request and returning GetSnapSyncJobListResponse. Two marshallers
 * turn messages into bytes with ToByteArray and back with each type's Parser. The Method object
 * bundles those marshallers with the service and method names. The client passes that Method to
 * its CallInvoker, in blocking and asynchronous forms, and each form has an overload that builds
 * CallOptions from separate headers, deadline and cancellation arguments.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Zenratec.Lorvito.Plugin.App.Proto {
  /// <summary>
  /// snapsync service
  /// </summary>
  public static class SnapSyncApi
  {
    /// <summary>
    /// Combined with "GetJobList", this forms the call path /app.SnapSyncApi/GetJobList, which has
    /// to match the name the server registers.
    /// </summary>
    static readonly string __ServiceName = "app.SnapSyncApi";

    /// <summary>
    /// Empty has no fields, so its request body normally serialises to zero bytes.
    /// </summary>
    static readonly grpc::Marshaller<global::Google.Protobuf.WellKnownTypes.Empty> __Marshaller_google_protobuf_Empty = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Google.Protobuf.WellKnownTypes.Empty.Parser.ParseFrom);
    /// <summary>
    /// The response bytes are parsed with GetSnapSyncJobListResponse.Parser, which also decodes the
    /// nested job entries.
    /// </summary>
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.App.Proto.GetSnapSyncJobListResponse> __Marshaller_app_GetSnapSyncJobListResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Zenratec.Lorvito.Plugin.App.Proto.GetSnapSyncJobListResponse.Parser.ParseFrom);

    /// <summary>
    /// A unary method sends exactly one request and receives exactly one response.
    /// </summary>
    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::Zenratec.Lorvito.Plugin.App.Proto.GetSnapSyncJobListResponse> __Method_GetJobList = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::Zenratec.Lorvito.Plugin.App.Proto.GetSnapSyncJobListResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetJobList",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_app_GetSnapSyncJobListResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Index 0 refers to the first service in the reflection descriptor.
      get { return global::Zenratec.Lorvito.Plugin.App.Proto.SnapsyncApiReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for client</summary>
    public class SnapSyncApiClient : grpc::ClientBase<SnapSyncApiClient>
    {
      /// <summary>Creates a new client for SnapSyncApi</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public SnapSyncApiClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for SnapSyncApi that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public SnapSyncApiClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected SnapSyncApiClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected SnapSyncApiClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      public virtual global::Zenratec.Lorvito.Plugin.App.Proto.GetSnapSyncJobListResponse GetJobList(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // The optional arguments are packed into CallOptions. A null deadline means the call has
        // no deadline, and the default token never cancels.
        return GetJobList(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.App.Proto.GetSnapSyncJobListResponse GetJobList(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        // This blocks the calling thread until the response arrives or the call fails. The null
        // host argument leaves host selection to the channel or invoker.
        return CallInvoker.BlockingUnaryCall(__Method_GetJobList, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.App.Proto.GetSnapSyncJobListResponse> GetJobListAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // This is the asynchronous counterpart that bundles the same optional arguments into
        // CallOptions.
        return GetJobListAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.App.Proto.GetSnapSyncJobListResponse> GetJobListAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        // This returns at once. The AsyncUnaryCall exposes the response as an awaitable task,
        // along with the call's headers and status.
        return CallInvoker.AsyncUnaryCall(__Method_GetJobList, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override SnapSyncApiClient NewInstance(ClientBaseConfiguration configuration)
      {
        // ClientBase calls this when it builds a reconfigured copy of the client, for example
        // through WithHost.
        return new SnapSyncApiClient(configuration);
      }
    }
  }

}
#endregion
