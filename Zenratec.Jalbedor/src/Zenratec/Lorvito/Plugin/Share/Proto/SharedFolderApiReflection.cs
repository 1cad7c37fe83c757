/*
 * Holds the protobuf file descriptor for the shared-folder API messages: two create requests, a
 * folder-name wrapper, an NFS ACL edit request and the folder-list and NFS ACL responses. The
 * descriptor bytes are built against four dependency descriptors: the Empty well-known type,
 * HostReflection, StatusReflection and AllocationMethodReflection. Reading those Descriptor
 * properties runs the static constructors of those classes before this descriptor is built. Each
 * of the six messages is then bound to its CLR type, parser and property names.
 */
namespace Zenratec.Lorvito.Plugin.Share.Proto {
  public static class SharedFolderApiReflection {
    /// <summary>
    /// Assigned only in the static constructor below; nothing else in the class writes it.
    /// </summary>
    private static Google.Protobuf.Reflection.FileDescriptor descriptor;
    public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Runs once, before the first access to Descriptor; an exception thrown here surfaces as a
    /// TypeInitializationException on that access and on every later one.
    /// </summary>
    static SharedFolderApiReflection() {
      // The string pieces are joined in order before decoding, so changing or reordering any piece
      // changes the descriptor bytes that FromGeneratedCode has to parse.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch1zaGFyZS9zaGFyZWRfZm9sZGVyX2FwaS5wcm90bxIFc2hhcmUaG2dvb2ds",
            "ZS9wcm90b2J1Zi9lbXB0eS5wcm90bxoQc2hhcmUvaG9zdC5wcm90bxoMc3Rh",
            "dHVzLnByb3RvGh9zdG9yYWdlL2FsbG9jYXRpb25fbWV0aG9kLnByb3RvIt4B",
            "ChlDcmVhdGVTaGFyZWRGb2xkZXJSZXF1ZXN0EgwKBG5hbWUYASABKAkSDwoH",
            "cG9vbF9pZBgCIAEoCRIXCg92b2x1bWVfY2FwYWNpdHkYAyABKAQSOgoRYWxs",
            "b2NhdGlvbl9tZXRob2QYBCABKA4yHy5zdG9yYWdlLkFsbG9jYXRpb25NZXRo",
            "b2QuVmFsdWUSFQoNZGVkdXBfZW5hYmxlZBgFIAEoCBIZChFzc2RfY2FjaGVf",
            "ZW5hYmxlZBgGIAEoCBIbChNjb21wcmVzc2lvbl9lbmFibGVkGAcgASgIIkQK",
            "IUNyZWF0ZVNoYXJlZEZvbGRlck9uVm9sdW1lUmVxdWVzdBIMCgRuYW1lGAEg",
            "ASgJEhEKCXZvbHVtZV9pZBgCIAEoDSJWChtHZXRTaGFyZWRGb2xkZXJMaXN0",
            "UmVzcG9uc2USGwoKcnBjX3N0YXR1cxgBIAEoCzIHLlN0YXR1cxIaChJzaGFy",
            "ZWRfZm9sZGVyX25hbWUYAiADKAkiIQoQU2hhcmVkRm9sZGVyTmFtZRINCgV2",
            "YWx1ZRgBIAEoCSJFChFFZGl0TmZzQWNsUmVxdWVzdBIaChJzaGFyZWRfZm9s",
            "ZGVyX25hbWUYASABKAkSFAoMaG9zdF9hZGRyZXNzGAIgAygJIksKEUdldE5m",
            "c0FjbFJlc3BvbnNlEhsKCnJwY19zdGF0dXMYASABKAsyBy5TdGF0dXMSGQoE",
            "aG9zdBgCIAMoCzILLnNoYXJlLkhvc3Qy3wMKD1NoYXJlZEZvbGRlckFwaRJB",
            "ChJDcmVhdGVTaGFyZWRGb2xkZXISIC5zaGFyZS5DcmVhdGVTaGFyZWRGb2xk",
            "ZXJSZXF1ZXN0GgcuU3RhdHVzIgASUQoaQ3JlYXRlU2hhcmVkRm9sZGVyT25W",
            "b2x1bWUSKC5zaGFyZS5DcmVhdGVTaGFyZWRGb2xkZXJPblZvbHVtZVJlcXVl",
            "c3QaBy5TdGF0dXMiABJTChNHZXRTaGFyZWRGb2xkZXJMaXN0EhYuZ29vZ2xl",
            "LnByb3RvYnVmLkVtcHR5GiIuc2hhcmUuR2V0U2hhcmVkRm9sZGVyTGlzdFJl",
            "c3BvbnNlIgASOAoSRGVsZXRlU2hhcmVkRm9sZGVyEhcuc2hhcmUuU2hhcmVk",
            "Rm9sZGVyTmFtZRoHLlN0YXR1cyIAEjAKCUFkZE5mc0FjbBIYLnNoYXJlLkVk",
            "aXROZnNBY2xSZXF1ZXN0GgcuU3RhdHVzIgASQAoJR2V0TmZzQWNsEhcuc2hh",
            "cmUuU2hhcmVkRm9sZGVyTmFtZRoYLnNoYXJlLkdldE5mc0FjbFJlc3BvbnNl",
            "IgASMwoMUmVtb3ZlTmZzQWNsEhguc2hhcmUuRWRpdE5mc0FjbFJlcXVlc3Qa",
            "By5TdGF0dXMiAEJDCiBjb20ucW5hcC5xYXBpLnBsdWdpbi5zaGFyZS5wcm90",
            "b1ABqgIcUW5hcC5RYXBpLlBsdWdpbi5TaGFyZS5Qcm90b2IGcHJvdG8z"));
      // The dependency array must name the imported files in the same order as the descriptor
      // bytes declare them, or building the descriptor fails; the trailing comma adds no entry.
      // The type entries follow message order. CreateSharedFolderRequest has seven properties,
      // among them AllocationMethod and three Enabled properties, and each of the other five
      // messages has one or two. Every entry passes null for oneofs, nested enums and nested
      // messages.
      descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
          new Google.Protobuf.Reflection.FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Zenratec.Lorvito.Plugin.Share.Proto.HostReflection.Descriptor, global::Zenratec.Lorvito.Plugin.Proto.StatusReflection.Descriptor, global::Zenratec.Lorvito.Plugin.Storage.Proto.AllocationMethodReflection.Descriptor, },
          new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.Share.Proto.CreateSharedFolderRequest), global::Zenratec.Lorvito.Plugin.Share.Proto.CreateSharedFolderRequest.Parser, new[]{ "Name", "PoolId", "VolumeCapacity", "AllocationMethod", "DedupEnabled", "SsdCacheEnabled", "CompressionEnabled" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.Share.Proto.CreateSharedFolderOnVolumeRequest), global::Zenratec.Lorvito.Plugin.Share.Proto.CreateSharedFolderOnVolumeRequest.Parser, new[]{ "Name", "VolumeId" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.Share.Proto.GetSharedFolderListResponse), global::Zenratec.Lorvito.Plugin.Share.Proto.GetSharedFolderListResponse.Parser, new[]{ "RpcStatus", "SharedFolderName" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.Share.Proto.SharedFolderName), global::Zenratec.Lorvito.Plugin.Share.Proto.SharedFolderName.Parser, new[]{ "Value" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.Share.Proto.EditNfsAclRequest), global::Zenratec.Lorvito.Plugin.Share.Proto.EditNfsAclRequest.Parser, new[]{ "SharedFolderName", "HostAddress" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.Share.Proto.GetNfsAclResponse), global::Zenratec.Lorvito.Plugin.Share.Proto.GetNfsAclResponse.Parser, new[]{ "RpcStatus", "Host" }, null, null, null)
          }));
    }
  }
}
