#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenratec.Lorvito.Plugin.Storage.Proto {

#region Messages
/// <summary>
///Edit Lun request message
/// </summary>
public sealed class EditLunCapacityRequest : pb::IMessage<EditLunCapacityRequest>, pb::IBufferMessage {
  /// <summary>
  /// A shared parser whose factory lambda yields a fresh empty request; parsing merges the wire
  /// data into that new instance, so no parsed object is shared between calls.
  /// </summary>
  private static readonly pb::MessageParser<EditLunCapacityRequest> _parser = new pb::MessageParser<EditLunCapacityRequest>(() => new EditLunCapacityRequest());
  /// <summary>
  /// Holds wire fields whose tags the switch below does not handle. It stays null until one
  /// arrives, so every use checks for null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<EditLunCapacityRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 8 selects this message from the file descriptor's list of message types. The index
    // must match that list's order, or reflection and JSON formatting would describe a different
    // message.
    get { return global::Zenratec.Lorvito.Plugin.Storage.Proto.StorageApiReflection.Descriptor.MessageTypes[8]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public EditLunCapacityRequest() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public EditLunCapacityRequest(EditLunCapacityRequest other) : this() {
    // Scalars copy by value. The unknown set is cloned so the copy and the source do not share one
    // mutable set.
    lunIndex_ = other.lunIndex_;
    capacity_ = other.capacity_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public EditLunCapacityRequest Clone() {
    return new EditLunCapacityRequest(this);
  }

  /// <summary>Field number for the "LunIndex" field.</summary>
  public const int LunIndexFieldNumber = 1;
  /// <summary>
  /// Zero is both the default and the unset state: proto3 scalars carry no presence, so a LunIndex
  /// of 0 is not written and reads back the same as an absent field.
  /// </summary>
  private uint lunIndex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint LunIndex {
    get { return lunIndex_; }
    set {
      lunIndex_ = value;
    }
  }

  /// <summary>Field number for the "Capacity" field.</summary>
  public const int CapacityFieldNumber = 2;
  private uint capacity_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Capacity {
    get { return capacity_; }
    set {
      capacity_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as EditLunCapacityRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(EditLunCapacityRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared one by one, then the unknown sets, so two requests that differ only in
    // an unknown field are not equal.
    if (LunIndex != other.LunIndex) return false;
    if (Capacity != other.Capacity) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Zero values are skipped, so a default field adds nothing to the hash, which agrees with
    // Equals treating default and absent alike.
    if (LunIndex != 0) hash ^= LunIndex.GetHashCode();
    if (Capacity != 0) hash ^= Capacity.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage goes through IBufferMessage.InternalWriteTo below, which holds the actual
    // field encoding.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (LunIndex != 0) {
      // Tag 8 is field number 1 shifted left three bits, combined with wire type 0 (varint): (1 <<
      // 3) | 0 = 8.
      output.WriteRawTag(8);
      output.WriteUInt32(LunIndex);
    }
    if (Capacity != 0) {
      // Tag 16 is (2 << 3) | 0, meaning field 2 encoded as a varint.
      output.WriteRawTag(16);
      output.WriteUInt32(Capacity);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (LunIndex != 0) {
      // One tag byte plus the varint length of the value. For example, a LunIndex of 300 needs 9
      // bits, so it takes 2 varint bytes and 3 bytes in all. The conditions here must match
      // InternalWriteTo, or the predicted size and the bytes actually written would disagree.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LunIndex);
    }
    if (Capacity != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Capacity);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(EditLunCapacityRequest other) {
    if (other == null) {
      return;
    }
    // Only non-zero values are copied, so a merge never resets a field to 0. Merging a request
    // with LunIndex 0 into one with LunIndex 5 leaves 5.
    if (other.LunIndex != 0) {
      LunIndex = other.LunIndex;
    }
    if (other.Capacity != 0) {
      Capacity = other.Capacity;
    }
    // The result is assigned back because this side's set may be null, in which case the merge
    // yields a different set.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unhandled tags are stored, not rejected. That includes a known field number arriving
          // with another wire type; for example, field 1 as length-delimited gives tag 10, which
          // falls through to here.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // If the tag repeats in the input, each read overwrites the last, so the final value
          // wins.
          LunIndex = input.ReadUInt32();
          break;
        }
        case 16: {
          Capacity = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
///Create Pool
/// </summary>
public sealed class CreatePoolRequest : pb::IMessage<CreatePoolRequest>, pb::IBufferMessage {
  private static readonly pb::MessageParser<CreatePoolRequest> _parser = new pb::MessageParser<CreatePoolRequest>(() => new CreatePoolRequest());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<CreatePoolRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Zenratec.Lorvito.Plugin.Storage.Proto.StorageApiReflection.Descriptor.MessageTypes[9]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CreatePoolRequest() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CreatePoolRequest(CreatePoolRequest other) : this() {
    name_ = other.name_;
    // The repeated field is cloned so the copy gets its own list; the string elements are
    // immutable, so sharing them is harmless.
    diskNumber_ = other.diskNumber_.Clone();
    raidType_ = other.raidType_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CreatePoolRequest Clone() {
    return new CreatePoolRequest(this);
  }

  /// <summary>Field number for the "Name" field.</summary>
  public const int NameFieldNumber = 1;
  /// <summary>
  /// Starts as an empty string, not null, and the setter rejects null, so the Name.Length checks
  /// below never see null.
  /// </summary>
  private string name_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Name {
    get { return name_; }
    set {
      // CheckNotNull throws ArgumentNullException for null; to clear the name, assign an empty
      // string.
      name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "DiskNumber" field.</summary>
  public const int DiskNumberFieldNumber = 2;
  /// <summary>
  /// Codec for field 2 with tag 18 = (2 &lt;&lt; 3) | 2, wire type 2 (length-delimited). Each disk
  /// string is written as its own tagged record.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_diskNumber_codec
      = pb::FieldCodec.ForString(18);
  /// <summary>
  /// The field is readonly and the property has no setter, so callers edit the contents with Add,
  /// Remove or Clear but cannot replace the list.
  /// </summary>
  private readonly pbc::RepeatedField<string> diskNumber_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<string> DiskNumber {
    get { return diskNumber_; }
  }

  /// <summary>Field number for the "RaidType" field.</summary>
  public const int RaidTypeFieldNumber = 3;
  /// <summary>
  /// Starts at enum value 0, which is also the value InternalWriteTo leaves off the wire.
  /// </summary>
  private global::Zenratec.Lorvito.Plugin.Storage.Proto.RaidType.Types.Value raidType_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Zenratec.Lorvito.Plugin.Storage.Proto.RaidType.Types.Value RaidType {
    get { return raidType_; }
    set {
      raidType_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as CreatePoolRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(CreatePoolRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Name != other.Name) return false;
    // RepeatedField.Equals compares elements in order, so the same disks listed in another order
    // make the requests unequal.
    if(!diskNumber_.Equals(other.diskNumber_)) return false;
    if (RaidType != other.RaidType) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (Name.Length != 0) hash ^= Name.GetHashCode();
    // Hashed even when empty, unlike the scalars, since the list itself is never null.
    hash ^= diskNumber_.GetHashCode();
    if (RaidType != 0) hash ^= RaidType.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (Name.Length != 0) {
      // Tag 10 = (1 << 3) | 2, meaning field 1 as a length-delimited string.
      output.WriteRawTag(10);
      output.WriteString(Name);
    }
    // Writes nothing for an empty list; otherwise it writes one tag 18 record per element, in list
    // order.
    diskNumber_.WriteTo(ref output, _repeated_diskNumber_codec);
    if (RaidType != 0) {
      output.WriteRawTag(24);
      // The enum goes out as its int value in a varint under tag 24 = (3 << 3) | 0.
      output.WriteEnum((int) RaidType);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Name.Length != 0) {
      // The tag byte plus ComputeStringSize, which counts the length prefix and the UTF-8 bytes.
      // For example, "pool1" gives 1 + (1 + 5) = 7.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
    }
    size += diskNumber_.CalculateSize(_repeated_diskNumber_codec);
    if (RaidType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RaidType);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(CreatePoolRequest other) {
    if (other == null) {
      return;
    }
    if (other.Name.Length != 0) {
      Name = other.Name;
    }
    // Repeated fields append rather than replace: merging a request with disks [a] into one with
    // [b] gives [b, a].
    diskNumber_.Add(other.diskNumber_);
    if (other.RaidType != 0) {
      RaidType = other.RaidType;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          Name = input.ReadString();
          break;
        }
        case 18: {
          // Each tag 18 occurrence appends one string, so entries spread through the input build
          // up in the order they are read.
          diskNumber_.AddEntriesFrom(ref input, _repeated_diskNumber_codec);
          break;
        }
        case 24: {
          // The raw int is cast with no range check, so a number outside the enum's named members
          // is kept as that number.
          RaidType = (global::Zenratec.Lorvito.Plugin.Storage.Proto.RaidType.Types.Value) input.ReadEnum();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Reply to pool creation: a Status message from the plugin's shared Proto namespace plus a PoolId
/// string.
/// </summary>
public sealed class CreatePoolResponse : pb::IMessage<CreatePoolResponse>, pb::IBufferMessage {
  private static readonly pb::MessageParser<CreatePoolResponse> _parser = new pb::MessageParser<CreatePoolResponse>(() => new CreatePoolResponse());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<CreatePoolResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Zenratec.Lorvito.Plugin.Storage.Proto.StorageApiReflection.Descriptor.MessageTypes[10]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CreatePoolResponse() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CreatePoolResponse(CreatePoolResponse other) : this() {
    // Deep-copies the status when present and leaves it null otherwise, so the copy and the source
    // do not share a mutable sub-message.
    rpcStatus_ = other.rpcStatus_ != null ? other.rpcStatus_.Clone() : null;
    poolId_ = other.poolId_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CreatePoolResponse Clone() {
    return new CreatePoolResponse(this);
  }

  /// <summary>Field number for the "RpcStatus" field.</summary>
  public const int RpcStatusFieldNumber = 1;
  /// <summary>
  /// Message fields do have presence: null means absent, and nothing is written for it.
  /// </summary>
  private global::Zenratec.Lorvito.Plugin.Proto.Status rpcStatus_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Zenratec.Lorvito.Plugin.Proto.Status RpcStatus {
    get { return rpcStatus_; }
    set {
      // Unlike the string setters, this one accepts null, which marks the status as absent.
      rpcStatus_ = value;
    }
  }

  /// <summary>Field number for the "PoolId" field.</summary>
  public const int PoolIdFieldNumber = 2;
  private string poolId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string PoolId {
    get { return poolId_; }
    set {
      poolId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as CreatePoolResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(CreatePoolResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and a single null as unequal before calling Status's
    // own Equals.
    if (!object.Equals(RpcStatus, other.RpcStatus)) return false;
    if (PoolId != other.PoolId) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // A non-null status is hashed even if all its fields are defaults, consistent with Equals
    // telling null apart from an empty status.
    if (rpcStatus_ != null) hash ^= RpcStatus.GetHashCode();
    if (PoolId.Length != 0) hash ^= PoolId.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (rpcStatus_ != null) {
      output.WriteRawTag(10);
      // WriteMessage writes a length prefix and then the status bytes under tag 10. An empty but
      // non-null status still writes the tag and a zero length, so presence survives the round
      // trip.
      output.WriteMessage(RpcStatus);
    }
    if (PoolId.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(PoolId);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (rpcStatus_ != null) {
      // One tag byte, plus the length prefix, plus the status's own size.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RpcStatus);
    }
    if (PoolId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PoolId);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(CreatePoolResponse other) {
    if (other == null) {
      return;
    }
    // A present status is merged field by field rather than replaced: if this side has none, an
    // empty one is created first, and then the other's status is merged into it.
    if (other.rpcStatus_ != null) {
      if (rpcStatus_ == null) {
        RpcStatus = new global::Zenratec.Lorvito.Plugin.Proto.Status();
      }
      RpcStatus.MergeFrom(other.RpcStatus);
    }
    if (other.PoolId.Length != 0) {
      PoolId = other.PoolId;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // Repeated tag 10 records merge into the same status instead of replacing it, matching
          // how MergeFrom(other) treats the sub-message.
          if (rpcStatus_ == null) {
            RpcStatus = new global::Zenratec.Lorvito.Plugin.Proto.Status();
          }
          input.ReadMessage(RpcStatus);
          break;
        }
        case 18: {
          PoolId = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Reply listing pools: a status plus zero or more PoolInfo messages.
/// </summary>
public sealed class GetPoolListResponse : pb::IMessage<GetPoolListResponse>, pb::IBufferMessage {
  private static readonly pb::MessageParser<GetPoolListResponse> _parser = new pb::MessageParser<GetPoolListResponse>(() => new GetPoolListResponse());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetPoolListResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Zenratec.Lorvito.Plugin.Storage.Proto.StorageApiReflection.Descriptor.MessageTypes[11]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetPoolListResponse() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetPoolListResponse(GetPoolListResponse other) : this() {
    rpcStatus_ = other.rpcStatus_ != null ? other.rpcStatus_.Clone() : null;
    // RepeatedField.Clone also clones message elements, so editing a copied PoolInfo leaves the
    // source unchanged.
    poolInfo_ = other.poolInfo_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetPoolListResponse Clone() {
    return new GetPoolListResponse(this);
  }

  /// <summary>Field number for the "RpcStatus" field.</summary>
  public const int RpcStatusFieldNumber = 1;
  private global::Zenratec.Lorvito.Plugin.Proto.Status rpcStatus_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Zenratec.Lorvito.Plugin.Proto.Status RpcStatus {
    get { return rpcStatus_; }
    set {
      rpcStatus_ = value;
    }
  }

  /// <summary>Field number for the "PoolInfo" field.</summary>
  public const int PoolInfoFieldNumber = 2;
  /// <summary>
  /// Each PoolInfo is written as a length-delimited message under tag 18 and read back with
  /// PoolInfo.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::Zenratec.Lorvito.Plugin.Storage.Proto.PoolInfo> _repeated_poolInfo_codec
      = pb::FieldCodec.ForMessage(18, global::Zenratec.Lorvito.Plugin.Storage.Proto.PoolInfo.Parser);
  private readonly pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.Storage.Proto.PoolInfo> poolInfo_ = new pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.Storage.Proto.PoolInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.Storage.Proto.PoolInfo> PoolInfo {
    get { return poolInfo_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetPoolListResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetPoolListResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(RpcStatus, other.RpcStatus)) return false;
    // Compares pool entries in order using PoolInfo's own equality.
    if(!poolInfo_.Equals(other.poolInfo_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (rpcStatus_ != null) hash ^= RpcStatus.GetHashCode();
    hash ^= poolInfo_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (rpcStatus_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(RpcStatus);
    }
    // Writes one tag 18 record per pool in list order. An empty list writes nothing, so an empty
    // list and a missing field read back alike.
    poolInfo_.WriteTo(ref output, _repeated_poolInfo_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (rpcStatus_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RpcStatus);
    }
    // Adds, for each pool, its tag byte, length prefix and message size; this must agree with the
    // writer above.
    size += poolInfo_.CalculateSize(_repeated_poolInfo_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetPoolListResponse other) {
    if (other == null) {
      return;
    }
    if (other.rpcStatus_ != null) {
      if (rpcStatus_ == null) {
        RpcStatus = new global::Zenratec.Lorvito.Plugin.Proto.Status();
      }
      RpcStatus.MergeFrom(other.RpcStatus);
    }
    // Appends the other reply's pool entries after this one's, so merging two lists of two pools
    // gives four.
    poolInfo_.Add(other.poolInfo_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          if (rpcStatus_ == null) {
            RpcStatus = new global::Zenratec.Lorvito.Plugin.Proto.Status();
          }
          input.ReadMessage(RpcStatus);
          break;
        }
        case 18: {
          // Each tag 18 occurrence parses one PoolInfo and appends it, keeping wire order.
          poolInfo_.AddEntriesFrom(ref input, _repeated_poolInfo_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
