/*
 * Defines a protobuf message holding three repeated lists of nested messages (disks, pools and
 * RAID entries) and implements the Google.Protobuf message contract for it. Parsing goes through
 * Parser or MergeFrom(CodedInputStream), which hand off to InternalMergeFrom. Writing goes through
 * WriteTo, which hands off to InternalWriteTo. CalculateSize must agree byte for byte with what
 * InternalWriteTo emits. Each list has one static codec whose tag ties it to its field number, and
 * that codec is shared by writing, sizing and reading. Fields this type does not recognize are
 * kept in _unknownFields, so they survive a parse-and-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenratec.Lorvito.Plugin.Storage.Proto {

	#region Messages
	public sealed class EnclosureInfo : pb::IMessage<EnclosureInfo>
	    , pb::IBufferMessage
	{
		private static readonly pb::MessageParser<EnclosureInfo> _parser = new pb::MessageParser<EnclosureInfo>(() => new EnclosureInfo());
		/// <summary>
		/// Stays null until an unrecognized field is read or merged in. Every use checks for null
		/// first, and Equals treats two null sets as equal.
		/// </summary>
		private pb::UnknownFieldSet _unknownFields;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public static pb::MessageParser<EnclosureInfo> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public static pbr::MessageDescriptor Descriptor {
			// Resolves to the first message type in the descriptor held by EnclosureReflection, so
			// this type has to stay at index 0 of that descriptor's message list.
			get { return global::Zenratec.Lorvito.Plugin.Storage.Proto.EnclosureReflection.Descriptor.MessageTypes[0]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public EnclosureInfo() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public EnclosureInfo(EnclosureInfo other) : this() {
			// Calling Clone on each RepeatedField gives the copy its own lists, so adding to or
			// removing from the copy's lists leaves other's lists unchanged.
			diskInfo_ = other.diskInfo_.Clone();
			poolInfo_ = other.poolInfo_.Clone();
			raidInfo_ = other.raidInfo_.Clone();
			_unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public EnclosureInfo Clone() {
			return new EnclosureInfo(this);
		}

		/// <summary>Field number for the "disk_info" field.</summary>
		public const int DiskInfoFieldNumber = 1;
		/// <summary>
		/// Tag 10 is field number 1 shifted left three bits, combined with wire type 2
		/// (length-delimited): (1 &lt;&lt; 3) | 2 = 10. Fields 2 and 3 below use 18 and 26 the same
		/// way.
		/// </summary>
		private static readonly pb::FieldCodec<global::Zenratec.Lorvito.Plugin.Storage.Proto.DiskInfo> _repeated_diskInfo_codec
				= pb::FieldCodec.ForMessage(10, global::Zenratec.Lorvito.Plugin.Storage.Proto.DiskInfo.Parser);
		private readonly pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.Storage.Proto.DiskInfo> diskInfo_ = new pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.Storage.Proto.DiskInfo>();
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.Storage.Proto.DiskInfo> DiskInfo {
			get { return diskInfo_; }
		}

		/// <summary>Field number for the "pool_info" field.</summary>
		public const int PoolInfoFieldNumber = 2;
		private static readonly pb::FieldCodec<global::Zenratec.Lorvito.Plugin.Storage.Proto.PoolInfo> _repeated_poolInfo_codec
				= pb::FieldCodec.ForMessage(18, global::Zenratec.Lorvito.Plugin.Storage.Proto.PoolInfo.Parser);
		private readonly pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.Storage.Proto.PoolInfo> poolInfo_ = new pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.Storage.Proto.PoolInfo>();
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.Storage.Proto.PoolInfo> PoolInfo {
			get { return poolInfo_; }
		}

		/// <summary>Field number for the "raid_info" field.</summary>
		public const int RaidInfoFieldNumber = 3;
		private static readonly pb::FieldCodec<global::Zenratec.Lorvito.Plugin.Storage.Proto.RaidInfo> _repeated_raidInfo_codec
				= pb::FieldCodec.ForMessage(26, global::Zenratec.Lorvito.Plugin.Storage.Proto.RaidInfo.Parser);
		private readonly pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.Storage.Proto.RaidInfo> raidInfo_ = new pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.Storage.Proto.RaidInfo>();
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.Storage.Proto.RaidInfo> RaidInfo {
			get { return raidInfo_; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override bool Equals(object other) {
			return Equals(other as EnclosureInfo);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public bool Equals(EnclosureInfo other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			// RepeatedField equality compares counts and then elements in order, so the same disks
			// listed in a different order make the two messages unequal.
			if(!diskInfo_.Equals(other.diskInfo_)) return false;
			if(!poolInfo_.Equals(other.poolInfo_)) return false;
			if(!raidInfo_.Equals(other.raidInfo_)) return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override int GetHashCode() {
			// XOR-combines the hash of each list and, when present, of the unknown fields, so
			// messages that are equal under Equals produce equal hashes.
			int hash = 1;
			hash ^= diskInfo_.GetHashCode();
			hash ^= poolInfo_.GetHashCode();
			hash ^= raidInfo_.GetHashCode();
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
			// Writes every disk entry, then every pool entry, then every RAID entry, each element
			// prefixed by its tag and length. An empty list writes nothing.
			diskInfo_.WriteTo(ref output, _repeated_diskInfo_codec);
			poolInfo_.WriteTo(ref output, _repeated_poolInfo_codec);
			raidInfo_.WriteTo(ref output, _repeated_raidInfo_codec);
			if (_unknownFields != null) {
				_unknownFields.WriteTo(ref output);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int CalculateSize() {
			int size = 0;
			// The total must match exactly what InternalWriteTo emits, because callers rely on it
			// to size buffers and length prefixes.
			size += diskInfo_.CalculateSize(_repeated_diskInfo_codec);
			size += poolInfo_.CalculateSize(_repeated_poolInfo_codec);
			size += raidInfo_.CalculateSize(_repeated_raidInfo_codec);
			if (_unknownFields != null) {
				size += _unknownFields.CalculateSize();
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void MergeFrom(EnclosureInfo other) {
			if (other == null) {
				return;
			}
			// Appends rather than replaces: merging a message with two disks into one with three
			// leaves five disks.
			diskInfo_.Add(other.diskInfo_);
			poolInfo_.Add(other.poolInfo_);
			raidInfo_.Add(other.raidInfo_);
			_unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void MergeFrom(pb::CodedInputStream input) {
		  input.ReadRawMessage(this);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
			uint tag;
			// ReadTag returns 0 at the end of the input, which ends the loop. Any tag other than
			// 10, 18 or 26 is stored as an unknown field instead of failing, and that includes a
			// known field number sent with a different wire type.
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						_unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
					case 10: {
						// Each occurrence of tag 10 adds one more DiskInfo, so entries spread
						// across the input accumulate in the order they were read.
						diskInfo_.AddEntriesFrom(ref input, _repeated_diskInfo_codec);
            break;
					}
					case 18: {
						poolInfo_.AddEntriesFrom(ref input, _repeated_poolInfo_codec);
            break;
					}
					case 26: {
						raidInfo_.AddEntriesFrom(ref input, _repeated_raidInfo_codec);
            break;
					}
				}
			}
		}

	}

	#endregion

}

#endregion Designer generated code
