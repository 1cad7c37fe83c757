/*
 * Builds the protobuf file descriptor for app/snapsync_api.proto once per process and exposes it
 * through a static property. The static constructor decodes an embedded Base64 descriptor and
 * links it to the Empty and Status descriptors it depends on. It also registers two message types
 * with their parsers and CLR property names, so protobuf reflection can map each field to a
 * property.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenratec.Lorvito.Plugin.App.Proto {

  /// <summary>Holder for reflection information generated from app/snapsync_api.proto</summary>
  public static partial class SnapsyncApiReflection {

    #region Descriptor
    /// <summary>File descriptor for app/snapsync_api.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this getter first executes, so callers get
      // the built descriptor rather than null; if construction throws, the access fails with a
      // TypeInitializationException instead.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static SnapsyncApiReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZhcHAvc25hcHN5bmNfYXBpLnByb3RvEgNhcHAaG2dvb2dsZS9wcm90b2J1",
            "Zi9lbXB0eS5wcm90bxoMc3RhdHVzLnByb3RvIiMKC1NuYXBTeW5jSm9iEhQK",
            "DHNvdXJjZV9kcml2ZRgBIAEoCSJYChpHZXRTbmFwU3luY0pvYkxpc3RSZXNw",
            "b25zZRIbCgpycGNfc3RhdHVzGAEgASgLMgcuU3RhdHVzEh0KA2pvYhgCIAMo",
            "CzIQLmFwcC5TbmFwU3luY0pvYjJWCgtTbmFwU3luY0FwaRJHCgpHZXRKb2JM",
            "aXN0EhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5Gh8uYXBwLkdldFNuYXBTeW5j",
            "Sm9iTGlzdFJlc3BvbnNlIgBCPwoeY29tLnFuYXAucWFwaS5wbHVnaW4uYXBw",
            "LnByb3RvUAGqAhpRbmFwLlFhcGkuUGx1Z2luLkFwcC5Qcm90b2IGcHJvdG8z"));
      // The dependency array makes the Empty and Status reflection classes initialize first,
      // because the descriptor cannot resolve imported types without them. Each string array lists
      // CLR property names in the order of that message's fields: SourceDrive for SnapSyncJob, and
      // RpcStatus then Job for GetSnapSyncJobListResponse.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Zenratec.Lorvito.Plugin.Proto.StatusReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.App.Proto.SnapSyncJob), global::Zenratec.Lorvito.Plugin.App.Proto.SnapSyncJob.Parser, new[]{ "SourceDrive" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.App.Proto.GetSnapSyncJobListResponse), global::Zenratec.Lorvito.Plugin.App.Proto.GetSnapSyncJobListResponse.Parser, new[]{ "RpcStatus", "Job" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
