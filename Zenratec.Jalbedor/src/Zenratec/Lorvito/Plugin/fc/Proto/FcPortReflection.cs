/*
 * Builds the protobuf file descriptor for the FC port messages once, in the static constructor,
 * from serialized descriptor bytes embedded as Base64. The descriptor is then exposed through
 * Descriptor. It registers FcPort with its seven property names and FcPortStatus with its nested
 * Value enum, and declares no dependency files.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenratec.Lorvito.Plugin.fc.Proto {

  /// <summary>Holder for reflection information of the FC port messages.</summary>
  public static class FcPortReflection {

    #region Descriptor
    /// <summary>File descriptor of the FC port messages.</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor, which the runtime runs before Descriptor is first
    /// read.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static FcPortReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBmYy9mY19wb3J0LnByb3RvEgJmYyKbAQoGRmNQb3J0EgwKBHd3cG4YASAB",
            "KAkSJgoGc3RhdHVzGAIgASgOMhYuZmMuRmNQb3J0U3RhdHVzLlZhbHVlEg0K",
            "BXNwZWVkGAMgASgFEhEKCWluaXRpYXRvchgEIAMoCRIOCgZudW1iZXIYBSAB",
            "KA0SFQoNbWFwcGVkX2x1bl9pZBgGIAMoDRISCgpjb250cm9sbGVyGAcgASgJ",
            "IkUKDEZjUG9ydFN0YXR1cyI1CgVWYWx1ZRILCgdVTktOT1dOEAASDQoJQ09O",
            "TkVDVEVEEAESEAoMRElTQ09OTkVDVEVEEAJCPQodY29tLnFuYXAucWFwaS5w",
            "bHVnaW4uZmMucHJvdG9QAaoCGVFuYXAuUWFwaS5QbHVnaW4uZmMuUHJvdG9i",
            "BnByb3RvMw=="));
      // FromGeneratedCode links the bytes to the CLR types. The property names are matched by
      // position to the message's fields, so reordering them would bind fields to the wrong
      // properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.fc.Proto.FcPort), global::Zenratec.Lorvito.Plugin.fc.Proto.FcPort.Parser, new[]{ "Wwpn", "Status", "Speed", "Initiator", "Number", "MappedLunId", "Controller" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.fc.Proto.FcPortStatus), global::Zenratec.Lorvito.Plugin.fc.Proto.FcPortStatus.Parser, null, null, new[]{ typeof(global::Zenratec.Lorvito.Plugin.fc.Proto.FcPortStatus.Types.Value) }, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
