/*
 * Holds the descriptor for a small protobuf message and the message itself: Limitation, which
 * carries two unsigned 64-bit sizes, a maximum and a minimum volume size. LimitationReflection
 * decodes its embedded descriptor in a static constructor that has no dependencies, and
 * Limitation.Descriptor reads the first message type from it. Limitation follows proto3 rules, so
 * a zero size counts as unset and is not written, sized or merged. Reading goes through
 * InternalMergeFrom and writing through InternalWriteTo, and CalculateSize must match the writer
 * byte for byte.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenratec.Lorvito.Plugin.Storage.Proto {

	/// <summary>Holder for reflection information generated from storage/limitation.proto</summary>
	public static class LimitationReflection {
		#region Descriptor

		public static pbr::FileDescriptor Descriptor {
			get { return descriptor; }
		}
		private static pbr::FileDescriptor descriptor;

		static LimitationReflection() {
			byte[] descriptorData = global::System.Convert.FromBase64String(
					string.Concat(
						"ChhzdG9yYWdlL2xpbWl0YXRpb24ucHJvdG8SB3N0b3JhZ2UiPgoKTGltaXRhdGlv",
						"bhIXCg92b2x1bWVfbWF4X3NpemUYASABKAQSFwoPdm9sdW1lX21pbl9zaXplGAIg",
						"ASgEQkcKImNvbS5xbmFwLnFhcGkucGx1Z2luLnN0b3JhZ2UucHJvdG9QAaoCHlFu",
						"YXAuUWFwaS5QbHVnaW4uU3RvcmFnZS5Qcm90b2IGcHJvdG8z"));
			// The empty dependency array means this descriptor refers to no other proto file. The
			// single type info entry maps the two fields to the VolumeMaxSize and VolumeMinSize
			// properties, in that order.
			descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
					new pbr::FileDescriptor[] { },
					new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
						new pbr::GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.Storage.Proto.Limitation), global::Zenratec.Lorvito.Plugin.Storage.Proto.Limitation.Parser, new[]{ "VolumeMaxSize", "VolumeMinSize" }, null, null, null, null)
					}));
		}
		#endregion

	}
	#region Messages
	public sealed class Limitation : pb::IMessage<Limitation>
	    , pb::IBufferMessage
	{
		private static readonly pb::MessageParser<Limitation> _parser = new pb::MessageParser<Limitation>(() => new Limitation());
		private pb::UnknownFieldSet _unknownFields;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public static pb::MessageParser<Limitation> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public static pbr::MessageDescriptor Descriptor {
			get { return global::Zenratec.Lorvito.Plugin.Storage.Proto.LimitationReflection.Descriptor.MessageTypes[0]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public Limitation() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public Limitation(Limitation other) : this() {
			// Both sizes are ulong values, so copying them is enough; only the unknown field set
			// needs a clone of its own.
			volumeMaxSize_ = other.volumeMaxSize_;
			volumeMinSize_ = other.volumeMinSize_;
			_unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public Limitation Clone() {
			return new Limitation(this);
		}

		/// <summary>Field number for the "volume_max_size" field.</summary>
		public const int VolumeMaxSizeFieldNumber = 1;
		private ulong volumeMaxSize_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public ulong VolumeMaxSize {
			get { return volumeMaxSize_; }
			set {
				volumeMaxSize_ = value;
			}
		}

		/// <summary>Field number for the "volume_min_size" field.</summary>
		public const int VolumeMinSizeFieldNumber = 2;
		private ulong volumeMinSize_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public ulong VolumeMinSize {
			get { return volumeMinSize_; }
			set {
				volumeMinSize_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override bool Equals(object other) {
			return Equals(other as Limitation);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public bool Equals(Limitation other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			// Compares the values directly, so a message whose sizes were set to 0 equals one
			// whose sizes were never set.
			if (VolumeMaxSize != other.VolumeMaxSize) return false;
			if (VolumeMinSize != other.VolumeMinSize) return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override int GetHashCode() {
			int hash = 1;
			// Zero sizes are skipped here, matching how they are left out of the wire form.
			if (VolumeMaxSize != 0UL) hash ^= VolumeMaxSize.GetHashCode();
			if (VolumeMinSize != 0UL) hash ^= VolumeMinSize.GetHashCode();
			if (_unknownFields != null) {
				hash ^= _unknownFields.GetHashCode();
			}
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override string ToString() {
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void WriteTo(pb::CodedOutputStream output) {
		  output.WriteRawMessage(this);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
			// Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0 = 8. Field 2 uses (2 << 3)
			// | 0 = 16. A size of 0 is left out entirely.
			if (VolumeMaxSize != 0UL) {
				output.WriteRawTag(8);
				output.WriteUInt64(VolumeMaxSize);
			}
			if (VolumeMinSize != 0UL) {
				output.WriteRawTag(16);
				output.WriteUInt64(VolumeMinSize);
			}
			if (_unknownFields != null) {
				_unknownFields.WriteTo(ref output);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int CalculateSize() {
			int size = 0;
			if (VolumeMaxSize != 0UL) {
				// Each set size costs one tag byte plus the length of its varint. A VolumeMaxSize
				// of 300 takes 1 + 2 = 3 bytes, because a varint carries seven bits per byte and
				// 300 needs nine bits.
				size += 1 + pb::CodedOutputStream.ComputeUInt64Size(VolumeMaxSize);
			}
			if (VolumeMinSize != 0UL) {
				size += 1 + pb::CodedOutputStream.ComputeUInt64Size(VolumeMinSize);
			}
			if (_unknownFields != null) {
				size += _unknownFields.CalculateSize();
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void MergeFrom(Limitation other) {
			if (other == null) {
				return;
			}
			// Only non-zero sizes overwrite, so merging can never reset a size back to 0. Merging
			// {max 100, min 0} into {max 50, min 10} gives {max 100, min 10}.
			if (other.VolumeMaxSize != 0UL) {
				VolumeMaxSize = other.VolumeMaxSize;
			}
			if (other.VolumeMinSize != 0UL) {
				VolumeMinSize = other.VolumeMinSize;
			}
			_unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void MergeFrom(pb::CodedInputStream input) {
		  input.ReadRawMessage(this);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
			uint tag;
			// Reading stops when ReadTag returns 0. A field that appears more than once keeps the
			// last value read. Any other tag, including field 1 or 2 with a different wire type,
			// goes to _unknownFields.
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						_unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
					case 8: {
						// ReadUInt64 decodes a varint, so any value up to 2^64 - 1 fits in the
						// property.
						VolumeMaxSize = input.ReadUInt64();
            break;
					}
					case 16: {
						VolumeMinSize = input.ReadUInt64();
            break;
					}
				}
			}
		}

	}

	#endregion

}

#endregion Designer generated code
