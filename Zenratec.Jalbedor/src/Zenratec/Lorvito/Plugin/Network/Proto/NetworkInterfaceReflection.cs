/*
 * Builds the protobuf file descriptor for the network interface messages once per process and
 * exposes it through a static property. A static constructor decodes a base64 byte blob and passes
 * it to FileDescriptor.FromGeneratedCode, together with type info that links each described
 * message to its C# class, parser and property names. The descriptor depends on no other files. It
 * defines one top-level message, NetworkInterface, with four nested types under it: two address
 * info messages and two assignment wrappers that each hold a Value enum.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;

namespace Zenratec.Lorvito.Plugin.Network.Proto {

  /// <summary>Holder for reflection information generated from network/network_interface.proto</summary>
  public static class NetworkInterfaceReflection {

    #region Descriptor
    /// <summary>File descriptor for network/network_interface.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The CLR runs the static constructor before this getter first executes, so the field is
      // already assigned when it is read here.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor below and read only through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs at most once, before the first use of any static member of this class.
    /// </summary>
    static NetworkInterfaceReflection() {
      // The fragments are joined before decoding because the bytes form a single serialized
      // FileDescriptorProto.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch9uZXR3b3JrL25ldHdvcmtfaW50ZXJmYWNlLnByb3RvEgduZXR3b3JrIvQE",
            "ChBOZXR3b3JrSW50ZXJmYWNlEgwKBG5hbWUYASABKAkSEwoLbWFjX2FkZHJl",
            "c3MYAiABKAkSFAoMaXNfY29ubmVjdGVkGAMgASgIEhoKEmlzX21hbmFnZW1l",
            "bnRfcG9ydBgEIAEoCBISCgpjb250cm9sbGVyGAUgASgJEgoKAmlkGAYgASgN",
            "Eg0KBWFsaWFzGAcgASgJEjUKCWlwdjRfaW5mbxgKIAEoCzIiLm5ldHdvcmsu",
            "TmV0d29ya0ludGVyZmFjZS5JUHY0SW5mbxI1CglpcHY2X2luZm8YCyABKAsy",
            "Ii5uZXR3b3JrLk5ldHdvcmtJbnRlcmZhY2UuSXB2NkluZm8adAoISVB2NElu",
            "Zm8SDwoHYWRkcmVzcxgBIAEoCRIMCgRtYXNrGAIgASgJEkkKDWlwX2Fzc2ln",
            "bm1lbnQYAyABKA4yMi5uZXR3b3JrLk5ldHdvcmtJbnRlcmZhY2UuSXB2NEFz",
            "c2lnbm1lbnRUeXBlLlZhbHVlGmYKCElwdjZJbmZvEg8KB2FkZHJlc3MYASAB",
            "KAkSSQoNaXBfYXNzaWdubWVudBgCIAEoDjIyLm5ldHdvcmsuTmV0d29ya0lu",
            "dGVyZmFjZS5JcHY2QXNzaWdubWVudFR5cGUuVmFsdWUaQAoSSXB2NEFzc2ln",
            "bm1lbnRUeXBlIioKBVZhbHVlEgsKB1VOS05PV04QABIKCgZTVEFUSUMQARII",
            "CgRESENQEAIaTgoSSXB2NkFzc2lnbm1lbnRUeXBlIjgKBVZhbHVlEgsKB1VO",
            "S05PV04QABIMCghESVNBQkxFRBABEgoKBlNUQVRJQxACEggKBEFVVE8QA0JH",
            "CiJjb20ucW5hcC5xYXBpLnBsdWdpbi5uZXR3b3JrLnByb3RvUAGqAh5RbmFw",
            "LlFhcGkuUGx1Z2luLk5ldHdvcmsuUHJvdG9iBnByb3RvMw=="));
      // The empty dependency array means no types are resolved from other files. Each property
      // name array must follow the declared field order, and the nested type info must follow the
      // order in which the descriptor nests its types. The wrapper entries pass null for
      // properties and register only their nested Value enum.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.Network.Proto.NetworkInterface), global::Zenratec.Lorvito.Plugin.Network.Proto.NetworkInterface.Parser, new[]{ "Name", "MacAddress", "IsConnected", "IsManagementPort", "Controller", "Id", "Alias", "Ipv4Info", "Ipv6Info" }, null, null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.Network.Proto.NetworkInterface.Types.IPv4Info), global::Zenratec.Lorvito.Plugin.Network.Proto.NetworkInterface.Types.IPv4Info.Parser, new[]{ "Address", "Mask", "IpAssignment" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.Network.Proto.NetworkInterface.Types.Ipv6Info), global::Zenratec.Lorvito.Plugin.Network.Proto.NetworkInterface.Types.Ipv6Info.Parser, new[]{ "Address", "IpAssignment" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.Network.Proto.NetworkInterface.Types.Ipv4AssignmentType), global::Zenratec.Lorvito.Plugin.Network.Proto.NetworkInterface.Types.Ipv4AssignmentType.Parser, null, null, new[]{ typeof(global::Zenratec.Lorvito.Plugin.Network.Proto.NetworkInterface.Types.Ipv4AssignmentType.Types.Value) }, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.Network.Proto.NetworkInterface.Types.Ipv6AssignmentType), global::Zenratec.Lorvito.Plugin.Network.Proto.NetworkInterface.Types.Ipv6AssignmentType.Parser, null, null, new[]{ typeof(global::Zenratec.Lorvito.Plugin.Network.Proto.NetworkInterface.Types.Ipv6AssignmentType.Types.Value) }, null, null)})
          }));
    }
    #endregion

  }
}
#endregion
