/*
 * Describes the unary RPCs of the share.SharedFolderApi service for the Grpc.Core runtime and
 * offers a client that calls them. Static marshallers turn each request and response message into
 * bytes with ToByteArray and back with the type's parser. Each Method object pairs an RPC name
 * with the service name and the marshallers for its request and response. The client gives every
 * RPC four overloads: blocking or async, each taking either loose headers, deadline and
 * cancellation arguments or a ready CallOptions. The loose forms build a CallOptions and forward,
 * and the CallOptions forms hand the Method to the inherited CallInvoker, so every call goes
 * through that one invoker.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Zenratec.Lorvito.Plugin.Share.Proto {
  public static partial class SharedFolderApi
  {
    /// <summary>
    /// gRPC addresses each call as /share.SharedFolderApi/MethodName, so this string must equal the
    /// service name the server registers, or every call below fails to find its handler.
    /// </summary>
    static readonly string __ServiceName = "share.SharedFolderApi";

    /// <summary>
    /// Static field initializers run in textual order, so the service name and these marshallers
    /// must stay above the Method fields that read them; if they were moved below, those fields
    /// would capture null. Each marshaller serializes with MessageExtensions.ToByteArray and parses
    /// with the type's static Parser, so one instance serves every method that uses the same
    /// message type.
    /// </summary>
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.Share.Proto.CreateSharedFolderRequest> __Marshaller_share_CreateSharedFolderRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Zenratec.Lorvito.Plugin.Share.Proto.CreateSharedFolderRequest.Parser.ParseFrom);
    /// <summary>
    /// This Status is a protobuf message carried in the reply body, separate from the gRPC call
    /// status. Five RPCs reply with it (CreateSharedFolder, CreateSharedFolderOnVolume,
    /// DeleteSharedFolder, AddNfsAcl and RemoveNfsAcl), so they all reuse this marshaller.
    /// </summary>
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.Proto.Status> __Marshaller_Status = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Zenratec.Lorvito.Plugin.Proto.Status.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.Share.Proto.CreateSharedFolderOnVolumeRequest> __Marshaller_share_CreateSharedFolderOnVolumeRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Zenratec.Lorvito.Plugin.Share.Proto.CreateSharedFolderOnVolumeRequest.Parser.ParseFrom);
    /// <summary>
    /// Empty has no fields, so serializing it gives a zero-length body; GetSharedFolderList
    /// therefore sends no arguments.
    /// </summary>
    static readonly grpc::Marshaller<global::Google.Protobuf.WellKnownTypes.Empty> __Marshaller_google_protobuf_Empty = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Google.Protobuf.WellKnownTypes.Empty.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.Share.Proto.GetSharedFolderListResponse> __Marshaller_share_GetSharedFolderListResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Zenratec.Lorvito.Plugin.Share.Proto.GetSharedFolderListResponse.Parser.ParseFrom);
    /// <summary>
    /// SharedFolderName is the request type of both DeleteSharedFolder and GetNfsAcl, which is why
    /// it has one shared marshaller.
    /// </summary>
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.Share.Proto.SharedFolderName> __Marshaller_share_SharedFolderName = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Zenratec.Lorvito.Plugin.Share.Proto.SharedFolderName.Parser.ParseFrom);
    /// <summary>
    /// EditNfsAclRequest is the request of both AddNfsAcl and RemoveNfsAcl, so the two calls send
    /// the same message shape.
    /// </summary>
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.Share.Proto.EditNfsAclRequest> __Marshaller_share_EditNfsAclRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Zenratec.Lorvito.Plugin.Share.Proto.EditNfsAclRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Zenratec.Lorvito.Plugin.Share.Proto.GetNfsAclResponse> __Marshaller_share_GetNfsAclResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Zenratec.Lorvito.Plugin.Share.Proto.GetNfsAclResponse.Parser.ParseFrom);

    /// <summary>
    /// A unary method sends exactly one request message and receives exactly one response message.
    /// The name string forms the last part of the call path, so it must match the RPC name the
    /// server registers.
    /// </summary>
    static readonly grpc::Method<global::Zenratec.Lorvito.Plugin.Share.Proto.CreateSharedFolderRequest, global::Zenratec.Lorvito.Plugin.Proto.Status> __Method_CreateSharedFolder = new grpc::Method<global::Zenratec.Lorvito.Plugin.Share.Proto.CreateSharedFolderRequest, global::Zenratec.Lorvito.Plugin.Proto.Status>(
        grpc::MethodType.Unary,
        __ServiceName,
        "CreateSharedFolder",
        __Marshaller_share_CreateSharedFolderRequest,
        __Marshaller_Status);

    /// <summary>
    /// This call differs from CreateSharedFolder only in its name and request type; both reply with
    /// the same Status marshaller.
    /// </summary>
    static readonly grpc::Method<global::Zenratec.Lorvito.Plugin.Share.Proto.CreateSharedFolderOnVolumeRequest, global::Zenratec.Lorvito.Plugin.Proto.Status> __Method_CreateSharedFolderOnVolume = new grpc::Method<global::Zenratec.Lorvito.Plugin.Share.Proto.CreateSharedFolderOnVolumeRequest, global::Zenratec.Lorvito.Plugin.Proto.Status>(
        grpc::MethodType.Unary,
        __ServiceName,
        "CreateSharedFolderOnVolume",
        __Marshaller_share_CreateSharedFolderOnVolumeRequest,
        __Marshaller_Status);

    /// <summary>
    /// Takes Empty because the call needs no input, and unlike the other calls it returns a full
    /// response message rather than a bare Status.
    /// </summary>
    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::Zenratec.Lorvito.Plugin.Share.Proto.GetSharedFolderListResponse> __Method_GetSharedFolderList = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::Zenratec.Lorvito.Plugin.Share.Proto.GetSharedFolderListResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetSharedFolderList",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_share_GetSharedFolderListResponse);

    /// <summary>
    /// Deleting identifies the folder only by its SharedFolderName message, with the Status message
    /// as the reply.
    /// </summary>
    static readonly grpc::Method<global::Zenratec.Lorvito.Plugin.Share.Proto.SharedFolderName, global::Zenratec.Lorvito.Plugin.Proto.Status> __Method_DeleteSharedFolder = new grpc::Method<global::Zenratec.Lorvito.Plugin.Share.Proto.SharedFolderName, global::Zenratec.Lorvito.Plugin.Proto.Status>(
        grpc::MethodType.Unary,
        __ServiceName,
        "DeleteSharedFolder",
        __Marshaller_share_SharedFolderName,
        __Marshaller_Status);

    /// <summary>
    /// AddNfsAcl and RemoveNfsAcl share their request type and both marshallers, so only the method
    /// name string tells the server which action to run.
    /// </summary>
    static readonly grpc::Method<global::Zenratec.Lorvito.Plugin.Share.Proto.EditNfsAclRequest, global::Zenratec.Lorvito.Plugin.Proto.Status> __Method_AddNfsAcl = new grpc::Method<global::Zenratec.Lorvito.Plugin.Share.Proto.EditNfsAclRequest, global::Zenratec.Lorvito.Plugin.Proto.Status>(
        grpc::MethodType.Unary,
        __ServiceName,
        "AddNfsAcl",
        __Marshaller_share_EditNfsAclRequest,
        __Marshaller_Status);

    /// <summary>
    /// Uses the same request marshaller as DeleteSharedFolder, but reads its reply with the
    /// GetNfsAclResponse parser instead of Status.
    /// </summary>
    static readonly grpc::Method<global::Zenratec.Lorvito.Plugin.Share.Proto.SharedFolderName, global::Zenratec.Lorvito.Plugin.Share.Proto.GetNfsAclResponse> __Method_GetNfsAcl = new grpc::Method<global::Zenratec.Lorvito.Plugin.Share.Proto.SharedFolderName, global::Zenratec.Lorvito.Plugin.Share.Proto.GetNfsAclResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetNfsAcl",
        __Marshaller_share_SharedFolderName,
        __Marshaller_share_GetNfsAclResponse);

    /// <summary>
    /// If the name string were copied wrongly from AddNfsAcl, a remove request would be sent as an
    /// add, because nothing else distinguishes the two Method objects.
    /// </summary>
    static readonly grpc::Method<global::Zenratec.Lorvito.Plugin.Share.Proto.EditNfsAclRequest, global::Zenratec.Lorvito.Plugin.Proto.Status> __Method_RemoveNfsAcl = new grpc::Method<global::Zenratec.Lorvito.Plugin.Share.Proto.EditNfsAclRequest, global::Zenratec.Lorvito.Plugin.Proto.Status>(
        grpc::MethodType.Unary,
        __ServiceName,
        "RemoveNfsAcl",
        __Marshaller_share_EditNfsAclRequest,
        __Marshaller_Status);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Reads the first service of the file descriptor held by SharedFolderApiReflection; the
      // first access here runs that class's static initialization, which builds the descriptor.
      get { return global::Zenratec.Lorvito.Plugin.Share.Proto.SharedFolderApiReflection.Descriptor.Services[0]; }
    }

    /// <summary>Client for SharedFolderApi</summary>
    public partial class SharedFolderApiClient : grpc::ClientBase<SharedFolderApiClient>
    {
      /// <summary>Creates a new client for SharedFolderApi</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public SharedFolderApiClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for SharedFolderApi that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public SharedFolderApiClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected SharedFolderApiClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected SharedFolderApiClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Blocking overload with loose call settings. A null headers value means no metadata, a null
      /// deadline means no deadline, and the default token means the call cannot be cancelled
      /// through this argument.
      /// </summary>
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status CreateSharedFolder(global::Zenratec.Lorvito.Plugin.Share.Proto.CreateSharedFolderRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Packs the three loose arguments into a CallOptions and forwards, so the behaviour of
        // each call style lives in the CallOptions overload.
        return CreateSharedFolder(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status CreateSharedFolder(global::Zenratec.Lorvito.Plugin.Share.Proto.CreateSharedFolderRequest request, grpc::CallOptions options)
      {
        // BlockingUnaryCall holds the calling thread until the reply arrives and returns the
        // parsed message. A non-OK gRPC status is thrown as an RpcException rather than returned.
        // The null argument is the host, which leaves the channel's own target in use.
        return CallInvoker.BlockingUnaryCall(__Method_CreateSharedFolder, null, options, request);
      }
      /// <summary>
      /// Async counterpart with loose settings; it forwards in the same way as the blocking
      /// overload, so a deadline or cancellation applies identically to both forms.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> CreateSharedFolderAsync(global::Zenratec.Lorvito.Plugin.Share.Proto.CreateSharedFolderRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CreateSharedFolderAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> CreateSharedFolderAsync(global::Zenratec.Lorvito.Plugin.Share.Proto.CreateSharedFolderRequest request, grpc::CallOptions options)
      {
        // AsyncUnaryCall returns at once. Awaiting it yields the response; the same object also
        // exposes response headers, the final status and trailers, and disposing it cancels a call
        // that is still running.
        return CallInvoker.AsyncUnaryCall(__Method_CreateSharedFolder, null, options, request);
      }
      /// <summary>
      /// Same call shape as CreateSharedFolder, but it sends a CreateSharedFolderOnVolumeRequest
      /// through its own Method object.
      /// </summary>
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status CreateSharedFolderOnVolume(global::Zenratec.Lorvito.Plugin.Share.Proto.CreateSharedFolderOnVolumeRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CreateSharedFolderOnVolume(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status CreateSharedFolderOnVolume(global::Zenratec.Lorvito.Plugin.Share.Proto.CreateSharedFolderOnVolumeRequest request, grpc::CallOptions options)
      {
        // Any failure shows up either as an RpcException from the transport or as content in the
        // returned Status message, so callers may need to check both.
        return CallInvoker.BlockingUnaryCall(__Method_CreateSharedFolderOnVolume, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> CreateSharedFolderOnVolumeAsync(global::Zenratec.Lorvito.Plugin.Share.Proto.CreateSharedFolderOnVolumeRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CreateSharedFolderOnVolumeAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> CreateSharedFolderOnVolumeAsync(global::Zenratec.Lorvito.Plugin.Share.Proto.CreateSharedFolderOnVolumeRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_CreateSharedFolderOnVolume, null, options, request);
      }
      /// <summary>
      /// Callers pass an Empty instance as the request because the Method object is typed for Empty
      /// even though it carries no data.
      /// </summary>
      public virtual global::Zenratec.Lorvito.Plugin.Share.Proto.GetSharedFolderListResponse GetSharedFolderList(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSharedFolderList(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Share.Proto.GetSharedFolderListResponse GetSharedFolderList(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        // The returned GetSharedFolderListResponse is the parsed reply body, produced by the
        // marshaller registered for this method.
        return CallInvoker.BlockingUnaryCall(__Method_GetSharedFolderList, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Share.Proto.GetSharedFolderListResponse> GetSharedFolderListAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSharedFolderListAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Share.Proto.GetSharedFolderListResponse> GetSharedFolderListAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        // The task completes with the parsed GetSharedFolderListResponse, or faults with an
        // RpcException if the call ends with a non-OK status.
        return CallInvoker.AsyncUnaryCall(__Method_GetSharedFolderList, null, options, request);
      }
      /// <summary>
      /// Deletes by name only, so a caller needs just the SharedFolderName message, not the fields
      /// used when the folder was created.
      /// </summary>
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status DeleteSharedFolder(global::Zenratec.Lorvito.Plugin.Share.Proto.SharedFolderName request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DeleteSharedFolder(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status DeleteSharedFolder(global::Zenratec.Lorvito.Plugin.Share.Proto.SharedFolderName request, grpc::CallOptions options)
      {
        // Shares its request marshaller with GetNfsAcl, but the Method object selects the
        // DeleteSharedFolder name in the call path.
        return CallInvoker.BlockingUnaryCall(__Method_DeleteSharedFolder, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> DeleteSharedFolderAsync(global::Zenratec.Lorvito.Plugin.Share.Proto.SharedFolderName request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DeleteSharedFolderAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> DeleteSharedFolderAsync(global::Zenratec.Lorvito.Plugin.Share.Proto.SharedFolderName request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_DeleteSharedFolder, null, options, request);
      }
      /// <summary>
      /// Adds an entry described by an EditNfsAclRequest; the reply is the Status message, not the
      /// updated list.
      /// </summary>
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status AddNfsAcl(global::Zenratec.Lorvito.Plugin.Share.Proto.EditNfsAclRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AddNfsAcl(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status AddNfsAcl(global::Zenratec.Lorvito.Plugin.Share.Proto.EditNfsAclRequest request, grpc::CallOptions options)
      {
        // To see the result, a caller has to make a separate GetNfsAcl call, because this reply
        // does not carry the list.
        return CallInvoker.BlockingUnaryCall(__Method_AddNfsAcl, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> AddNfsAclAsync(global::Zenratec.Lorvito.Plugin.Share.Proto.EditNfsAclRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AddNfsAclAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> AddNfsAclAsync(global::Zenratec.Lorvito.Plugin.Share.Proto.EditNfsAclRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_AddNfsAcl, null, options, request);
      }
      /// <summary>
      /// Reads the ACL of the folder named in the request; the reply type is GetNfsAclResponse
      /// rather than Status.
      /// </summary>
      public virtual global::Zenratec.Lorvito.Plugin.Share.Proto.GetNfsAclResponse GetNfsAcl(global::Zenratec.Lorvito.Plugin.Share.Proto.SharedFolderName request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetNfsAcl(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Share.Proto.GetNfsAclResponse GetNfsAcl(global::Zenratec.Lorvito.Plugin.Share.Proto.SharedFolderName request, grpc::CallOptions options)
      {
        // Blocks until the GetNfsAclResponse arrives or the deadline set in the options expires,
        // in which case an RpcException is thrown.
        return CallInvoker.BlockingUnaryCall(__Method_GetNfsAcl, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Share.Proto.GetNfsAclResponse> GetNfsAclAsync(global::Zenratec.Lorvito.Plugin.Share.Proto.SharedFolderName request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetNfsAclAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Share.Proto.GetNfsAclResponse> GetNfsAclAsync(global::Zenratec.Lorvito.Plugin.Share.Proto.SharedFolderName request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetNfsAcl, null, options, request);
      }
      /// <summary>
      /// Sends the same request type as AddNfsAcl; the __Method_RemoveNfsAcl descriptor routes it
      /// to the remove RPC instead.
      /// </summary>
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status RemoveNfsAcl(global::Zenratec.Lorvito.Plugin.Share.Proto.EditNfsAclRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RemoveNfsAcl(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Zenratec.Lorvito.Plugin.Proto.Status RemoveNfsAcl(global::Zenratec.Lorvito.Plugin.Share.Proto.EditNfsAclRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_RemoveNfsAcl, null, options, request);
      }
      /// <summary>
      /// Loose-argument async form; it builds a CallOptions from the headers, deadline and token
      /// and forwards to the overload below.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> RemoveNfsAclAsync(global::Zenratec.Lorvito.Plugin.Share.Proto.EditNfsAclRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RemoveNfsAclAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Zenratec.Lorvito.Plugin.Proto.Status> RemoveNfsAclAsync(global::Zenratec.Lorvito.Plugin.Share.Proto.EditNfsAclRequest request, grpc::CallOptions options)
      {
        // Like every other CallOptions overload in this client, it passes a null host and the
        // shared Method object to the inherited CallInvoker.
        return CallInvoker.AsyncUnaryCall(__Method_RemoveNfsAcl, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override SharedFolderApiClient NewInstance(ClientBaseConfiguration configuration)
      {
        // The inherited ClientBase uses this method to build a copy of the client around an
        // adjusted configuration, so the copy stays a SharedFolderApiClient and keeps the
        // configured invoker chain.
        return new SharedFolderApiClient(configuration);
      }
    }

  }
}
#endregion
