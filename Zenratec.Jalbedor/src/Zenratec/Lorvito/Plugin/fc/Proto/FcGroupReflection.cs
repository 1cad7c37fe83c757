/*
 * Builds the schema descriptor once, in the static constructor, from embedded serialized bytes,
 * and exposes it so protobuf reflection can describe the FcGroup message.
 */
using pbr = global::Google.Protobuf.Reflection;
using sys = global::System;

#region Designer generated code

namespace Zenratec.Lorvito.Plugin.fc.Proto {

  /// <summary>Holder for reflection information generated from fc/fc_group.proto</summary>
  public static class FcGroupReflection {

    #region Descriptor
    /// <summary>File descriptor for fc/fc_group.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor, which the runtime completes before Descriptor's
    /// getter can run, so readers never see it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static FcGroupReflection() {
      // The concatenated base64 decodes to the serialized descriptor; it must stay intact or the
      // descriptor cannot be built.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFmYy9mY19ncm91cC5wcm90bxICZmMiTAoHRmNHcm91cBINCgVpbmRleBgB",
            "IAEoDRIMCgRuYW1lGAIgASgJEhEKCXBvcnRfd3dwbhgDIAMoCRIRCglsdW5f",
            "aW5kZXgYBCADKA1CPQodY29tLnFuYXAucWFwaS5wbHVnaW4uZmMucHJvdG9Q",
            "AaoCGVFuYXAuUWFwaS5QbHVnaW4uZmMuUHJvdG9iBnByb3RvMw=="));
      // No dependency descriptors are passed, and the four names bind, in order, to FcGroup's
      // generated properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.fc.Proto.FcGroup), global::Zenratec.Lorvito.Plugin.fc.Proto.FcGroup.Parser, new[]{ "Index", "Name", "PortWwpn", "LunIndex" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
