/*
 * Builds the protobuf file descriptor that describes LunInfo and the LunType and LunStatus
 * messages, and publishes it through Descriptor. The static constructor runs once and decodes an
 * embedded base64 serialized descriptor. It then links that descriptor to the allocation-method
 * descriptor it depends on, so touching that dependency's Descriptor triggers its own
 * initialization first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenratec.Lorvito.Plugin.Storage.Proto {

	/// <summary>Holder for reflection information generated from storage/lun.proto</summary>
	public static class LunReflection {
		#region Descriptor

		public static pbr::FileDescriptor Descriptor {
			get { return descriptor; }
		}
		/// <summary>
		/// Assigned only by the static constructor, so any read through Descriptor sees the fully
		/// built value.
		/// </summary>
		private static pbr::FileDescriptor descriptor;

		static LunReflection() {
			// The concatenated pieces decode to the serialized descriptor bytes. Editing any piece
			// by hand changes those bytes and breaks FromGeneratedCode.
			byte[] descriptorData = global::System.Convert.FromBase64String(
					string.Concat(
						"ChFzdG9yYWdlL2x1bi5wcm90bxIHc3RvcmFnZRofc3RvcmFnZS9hbGxvY2F0aW9u",
						"X21ldGhvZC5wcm90byLlAgoHTHVuSW5mbxILCgNuYWEYASABKAkSDQoFaW5kZXgY",
						"AiABKA0SDAoEbmFtZRgDIAEoCRIQCghjYXBhY2l0eRgEIAEoBBISCgpibG9ja19z",
						"aXplGAUgASgEEiQKBHR5cGUYBiABKA4yFi5zdG9yYWdlLkx1blR5cGUuVmFsdWUS",
						"OgoRYWxsb2NhdGlvbl9tZXRob2QYByABKA4yHy5zdG9yYWdlLkFsbG9jYXRpb25N",
						"ZXRob2QuVmFsdWUSKAoGc3RhdHVzGAggASgOMhguc3RvcmFnZS5MdW5TdGF0dXMu",
						"VmFsdWUSGQoRY3JlYXRpb25fcHJvZ3Jlc3MYCSABKAESEgoKY29udHJvbGxlchgK",
						"IAEoCRIUCgxpc19lbmNyeXB0ZWQYCyABKAgSEQoJaXNfbG9ja2VkGAwgASgIEhcK",
						"D2xvY2F0ZWRfcG9vbF9pZBgNIAEoCRINCgRwYXRoGPABIAEoCSIzCgdMdW5UeXBl",
						"IigKBVZhbHVlEg8KC0JMT0NLX0JBU0VEEAASDgoKRklMRV9CQVNFRBABIkcKCUx1",
						"blN0YXR1cyI6CgVWYWx1ZRILCgdVTktOV09OEAASCQoFUkVBRFkQARIOCgpQUk9D",
						"RVNTSU5HEAISCQoFRVJST1IQA0JHCiJjb20ucW5hcC5xYXBpLnBsdWdpbi5zdG9y",
						"YWdlLnByb3RvUAGqAh5RbmFwLlFhcGkuUGx1Z2luLlN0b3JhZ2UuUHJvdG9iBnBy",
						"b3RvMw=="));
			// The type info entries follow the order of messages in the serialized descriptor.
			// LunInfo comes first, with its fourteen property names matched to its fields in
			// order. LunType and LunStatus follow; they pass no property names and expose only a
			// nested Value enum.
			descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
					new pbr::FileDescriptor[] { global::Zenratec.Lorvito.Plugin.Storage.Proto.AllocationMethodReflection.Descriptor, },
					new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
						new pbr::GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.Storage.Proto.LunInfo), global::Zenratec.Lorvito.Plugin.Storage.Proto.LunInfo.Parser, new[]{ "Naa", "Index", "Name", "Capacity", "BlockSize", "Type", "AllocationMethod", "Status", "CreationProgress", "Controller", "IsEncrypted", "IsLocked", "LocatedPoolId", "Path" }, null, null, null, null),
						new pbr::GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.Storage.Proto.LunType), global::Zenratec.Lorvito.Plugin.Storage.Proto.LunType.Parser, null, null, new[]{ typeof(global::Zenratec.Lorvito.Plugin.Storage.Proto.LunType.Types.Value) }, null, null),
						new pbr::GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.Storage.Proto.LunStatus), global::Zenratec.Lorvito.Plugin.Storage.Proto.LunStatus.Parser, null, null, new[]{ typeof(global::Zenratec.Lorvito.Plugin.Storage.Proto.LunStatus.Types.Value) }, null, null)
					}));
		}
		#endregion

	}
}

#endregion Designer generated code
