/*
 * Holds the protobuf file descriptor for the Host message and for Permission and SquashOption,
 * which each carry a nested Value enum. The static constructor decodes Base64 text into descriptor
 * bytes and passes them to FileDescriptor.FromGeneratedCode, which ties each message to its CLR
 * type, parser and property names.
 */
namespace Zenratec.Lorvito.Plugin.Share.Proto {
  public static class HostReflection {
    /// <summary>
    /// Set once by the static constructor, which C# runs before the first read of Descriptor, so
    /// the getter never sees it unassigned.
    /// </summary>
    private static Google.Protobuf.Reflection.FileDescriptor descriptor;
    public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// If decoding or building throws here, C# wraps the error in a TypeInitializationException and
    /// every later use of this class fails the same way.
    /// </summary>
    static HostReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBzaGFyZS9ob3N0LnByb3RvEgVzaGFyZSKkAQoESG9zdBIPCgdhZGRyZXNz",
            "GAEgASgJEisKCnBlcm1pc3Npb24YAiABKA4yFy5zaGFyZS5QZXJtaXNzaW9u",
            "LlZhbHVlEjAKDXNxdWFzaF9vcHRpb24YAyABKA4yGS5zaGFyZS5TcXVhc2hP",
            "cHRpb24uVmFsdWUSFQoNYW5vbnltb3VzX2dpZBgEIAEoDRIVCg1hbm9ueW1v",
            "dXNfdWlkGAUgASgNIjQKClBlcm1pc3Npb24iJgoFVmFsdWUSDQoJUkVBRF9P",
            "TkxZEAASDgoKUkVBRF9XUklURRABIl8KDFNxdWFzaE9wdGlvbiJPCgVWYWx1",
            "ZRISCg5OT19ST09UX1NRVUFTSBAAEg8KC1JPT1RfU1FVQVNIEAESEQoNTk9f",
            "QUxMX1NRVUFTSBACEg4KCkFMTF9TUVVBU0gQA0JDCiBjb20ucW5hcC5xYXBp",
            "LnBsdWdpbi5zaGFyZS5wcm90b1ABqgIcUW5hcC5RYXBpLlBsdWdpbi5TaGFy",
            "ZS5Qcm90b2IGcHJvdG8z"));
      // No dependency descriptors are passed, so the descriptor bytes may import no other file.
      // The three type entries follow the message order in the bytes: Host's five property names
      // map positionally to its fields, while Permission and SquashOption have no properties and
      // one nested enum type each.
      descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
          new Google.Protobuf.Reflection.FileDescriptor[] { },
          new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.Share.Proto.Host), global::Zenratec.Lorvito.Plugin.Share.Proto.Host.Parser, new[]{ "Address", "Permission", "SquashOption", "AnonymousGid", "AnonymousUid" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.Share.Proto.Permission), global::Zenratec.Lorvito.Plugin.Share.Proto.Permission.Parser, null, null, new[]{ typeof(global::Zenratec.Lorvito.Plugin.Share.Proto.Permission.Types.Value) }, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.Share.Proto.SquashOption), global::Zenratec.Lorvito.Plugin.Share.Proto.SquashOption.Parser, null, null, new[]{ typeof(global::Zenratec.Lorvito.Plugin.Share.Proto.SquashOption.Types.Value) }, null)
          }));
    }
  }
}
