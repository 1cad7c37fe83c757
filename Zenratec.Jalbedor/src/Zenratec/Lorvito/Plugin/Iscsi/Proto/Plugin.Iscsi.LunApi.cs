/*
 * Defines five protobuf wire messages for an iSCSI LUN API: a bare LUN index, single and list
 * responses that pair an RPC status with LUN info, and two edit requests that each carry a LUN
 * index and a target IQN string. Each class looks up its descriptor by position in
 * IscsiLunApiReflection.Descriptor.MessageTypes, so those indexes must match the order of the
 * messages there. Serialization runs from WriteTo through InternalWriteTo, and parsing runs from
 * MergeFrom(CodedInputStream) through InternalMergeFrom. Zero numbers, empty strings and null
 * sub-messages are treated as absent and are not written. Tags the classes do not recognise are
 * kept in _unknownFields so that re-serializing a message keeps them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenratec.Lorvito.Plugin.Iscsi.Proto {
#region Messages
public sealed partial class LunIndex : pb::IMessage<LunIndex>
    , pb::IBufferMessage
{
    /// <summary>
    /// One shared parser per type; its factory lambda gives each parse a fresh, empty LunIndex to
    /// fill.
    /// </summary>
    private static readonly pb::MessageParser<LunIndex> _parser = new pb::MessageParser<LunIndex>(() => new LunIndex());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in; every method that uses it checks
    /// for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<LunIndex> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 0 in the file descriptor's message list; the other classes here use 1 to 4 in the
      // same way.
      get { return global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiLunApiReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public LunIndex() {
      // A partial method with no implementing declaration is removed along with this call, so it
      // costs nothing unless another part of the class supplies a body.
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Chains to this() so the OnConstruction hook runs for copies too; the uint is copied by value
    /// and the unknown fields are cloned, so the copy does not share that set with the source.
    /// </summary>
    public LunIndex(LunIndex other) : this() {
      value_ = other.value_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public LunIndex Clone() {
      return new LunIndex(this);
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the "not set" value; a LUN index of 0 is never written, so a
    /// reader cannot tell it apart from a missing field.
    /// </summary>
    private uint value_;
    public uint Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as LunIndex);
    }

    public bool Equals(LunIndex other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared first and unknown fields last, so two messages with the same Value
      // still differ if one has kept unrecognised data.
      if (Value != other.Value) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Zero is skipped so that a default message hashes to 1, which matches how Equals treats it.
      if (Value != 0) hash ^= Value.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo below through the IBufferMessage
      // interface.
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Value != 0) {
        // Tag 8 is field number 1 shifted left by three bits with wire type 0 (varint), that is (1
        // << 3) | 0.
        output.WriteRawTag(8);
        output.WriteUInt32(Value);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Value != 0) {
        // One byte for the tag plus the varint length of the value; for example, Value 300 needs
        // two varint bytes, giving 3, while Value 127 gives 2.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Value);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(LunIndex other) {
      if (other == null) {
        return;
      }
      // A zero in the source counts as unset and does not overwrite this value, so merging cannot
      // reset the field to 0.
      if (other.Value != 0) {
        Value = other.Value;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // C# matches switch labels by value, not by order, so putting default first does not
            // hide case 8.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If tag 8 appears more than once, each read overwrites the last, so the final
            // occurrence wins.
            Value = input.ReadUInt32();
            break;
          }
        }
      }
    }

}

public sealed partial class GetIscsiLunInfoResponse : pb::IMessage<GetIscsiLunInfoResponse>
    , pb::IBufferMessage
{
    private static readonly pb::MessageParser<GetIscsiLunInfoResponse> _parser = new pb::MessageParser<GetIscsiLunInfoResponse>(() => new GetIscsiLunInfoResponse());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GetIscsiLunInfoResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in the descriptor's message list.
      get { return global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiLunApiReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GetIscsiLunInfoResponse() {
      OnConstruction();
    }

    partial void OnConstruction();

    public GetIscsiLunInfoResponse(GetIscsiLunInfoResponse other) : this() {
      // Each sub-message is cloned rather than shared, so changing the copy's status or info
      // leaves the source untouched; null stays null.
      rpcStatus_ = other.rpcStatus_ != null ? other.rpcStatus_.Clone() : null;
      lunInfo_ = other.lunInfo_ != null ? other.lunInfo_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GetIscsiLunInfoResponse Clone() {
      return new GetIscsiLunInfoResponse(this);
    }

    /// <summary>Field number for the "rpc_status" field.</summary>
    public const int RpcStatusFieldNumber = 1;
    /// <summary>
    /// Null means the status field is absent; the getter does not create one on demand, so callers
    /// must check for null.
    /// </summary>
    private global::Zenratec.Lorvito.Plugin.Proto.Status rpcStatus_;
    public global::Zenratec.Lorvito.Plugin.Proto.Status RpcStatus {
      get { return rpcStatus_; }
      set {
        rpcStatus_ = value;
      }
    }

    /// <summary>Field number for the "lun_info" field.</summary>
    public const int LunInfoFieldNumber = 2;
    private global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiLunInfo lunInfo_;
    public global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiLunInfo LunInfo {
      get { return lunInfo_; }
      set {
        lunInfo_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GetIscsiLunInfoResponse);
    }

    public bool Equals(GetIscsiLunInfoResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side and otherwise calls the sub-message's own
      // Equals, so two nulls count as equal.
      if (!object.Equals(RpcStatus, other.RpcStatus)) return false;
      if (!object.Equals(LunInfo, other.LunInfo)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (rpcStatus_ != null) hash ^= RpcStatus.GetHashCode();
      if (lunInfo_ != null) hash ^= LunInfo.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (rpcStatus_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited), which is how embedded messages
        // are encoded.
        output.WriteRawTag(10);
        output.WriteMessage(RpcStatus);
      }
      if (lunInfo_ != null) {
        output.WriteRawTag(18);
        // Tag 18 is field 2 with wire type 2; WriteMessage writes the length prefix before the
        // sub-message bytes.
        output.WriteMessage(LunInfo);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (rpcStatus_ != null) {
        // ComputeMessageSize includes the length-prefix varint, and the 1 adds the single tag
        // byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RpcStatus);
      }
      if (lunInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LunInfo);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(GetIscsiLunInfoResponse other) {
      if (other == null) {
        return;
      }
      if (other.rpcStatus_ != null) {
        // The target's sub-message is created if missing and then merged field by field, not
        // replaced, so fields set only on the target survive.
        if (rpcStatus_ == null) {
          RpcStatus = new global::Zenratec.Lorvito.Plugin.Proto.Status();
        }
        RpcStatus.MergeFrom(other.RpcStatus);
      }
      if (other.lunInfo_ != null) {
        if (lunInfo_ == null) {
          LunInfo = new global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiLunInfo();
        }
        LunInfo.MergeFrom(other.LunInfo);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // ReadMessage merges into any existing instance, so a status that appears twice in the
            // input is combined rather than replaced.
            if (rpcStatus_ == null) {
              RpcStatus = new global::Zenratec.Lorvito.Plugin.Proto.Status();
            }
            input.ReadMessage(RpcStatus);
            break;
          }
          case 18: {
            // Same merge-into-existing rule for the LUN info sub-message under tag 18.
            if (lunInfo_ == null) {
              LunInfo = new global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiLunInfo();
            }
            input.ReadMessage(LunInfo);
            break;
          }
        }
      }
    }
}

public sealed partial class GetIscsiLunListResponse : pb::IMessage<GetIscsiLunListResponse>
    , pb::IBufferMessage
{
    private static readonly pb::MessageParser<GetIscsiLunListResponse> _parser = new pb::MessageParser<GetIscsiLunListResponse>(() => new GetIscsiLunListResponse());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GetIscsiLunListResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the descriptor's message list.
      get { return global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiLunApiReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GetIscsiLunListResponse() {
      OnConstruction();
    }

    partial void OnConstruction();

    public GetIscsiLunListResponse(GetIscsiLunListResponse other) : this() {
      rpcStatus_ = other.rpcStatus_ != null ? other.rpcStatus_.Clone() : null;
      // No null check is needed because lunInfo_ is readonly and always holds a list; Clone gives
      // the copy its own list.
      lunInfo_ = other.lunInfo_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GetIscsiLunListResponse Clone() {
      return new GetIscsiLunListResponse(this);
    }

    /// <summary>Field number for the "rpc_status" field.</summary>
    public const int RpcStatusFieldNumber = 1;
    private global::Zenratec.Lorvito.Plugin.Proto.Status rpcStatus_;
    public global::Zenratec.Lorvito.Plugin.Proto.Status RpcStatus {
      get { return rpcStatus_; }
      set {
        rpcStatus_ = value;
      }
    }

    /// <summary>Field number for the "lun_info" field.</summary>
    public const int LunInfoFieldNumber = 2;
    /// <summary>
    /// Codec for the repeated field, bound to tag 18 (field 2, length-delimited) and to
    /// IscsiLunInfo's parser for each element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiLunInfo> _repeated_lunInfo_codec
        = pb::FieldCodec.ForMessage(18, global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiLunInfo.Parser);
    /// <summary>
    /// Readonly and exposed without a setter: callers fill or clear this list in place and can
    /// never replace it with null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiLunInfo> lunInfo_ = new pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiLunInfo>();
    public pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiLunInfo> LunInfo {
      get { return lunInfo_; }
    }

    public override bool Equals(object other) {
      return Equals(other as GetIscsiLunListResponse);
    }

    public bool Equals(GetIscsiLunListResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(RpcStatus, other.RpcStatus)) return false;
      // RepeatedField equality compares elements in order, so the same LUNs in a different order
      // are not equal.
      if(!lunInfo_.Equals(other.lunInfo_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (rpcStatus_ != null) hash ^= RpcStatus.GetHashCode();
      // The list is always hashed, even when empty, because it is never null.
      hash ^= lunInfo_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (rpcStatus_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(RpcStatus);
      }
      // The codec writes each element with its own tag 18 and length prefix; an empty list writes
      // nothing.
      lunInfo_.WriteTo(ref output, _repeated_lunInfo_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (rpcStatus_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RpcStatus);
      }
      // Adds one tag byte plus the prefixed length for each element; for example, two entries of 5
      // bytes each add 2 × (1 + 1 + 5) = 14.
      size += lunInfo_.CalculateSize(_repeated_lunInfo_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(GetIscsiLunListResponse other) {
      if (other == null) {
        return;
      }
      if (other.rpcStatus_ != null) {
        if (rpcStatus_ == null) {
          RpcStatus = new global::Zenratec.Lorvito.Plugin.Proto.Status();
        }
        RpcStatus.MergeFrom(other.RpcStatus);
      }
      // Elements from the other message are appended, not de-duplicated, so merging the same
      // source twice doubles the list.
      lunInfo_.Add(other.lunInfo_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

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
            // Each tag 18 occurrence parses one IscsiLunInfo and appends it, so the list order
            // follows the order in the input.
            lunInfo_.AddEntriesFrom(ref input, _repeated_lunInfo_codec);
            break;
          }
        }
      }
    }
}

public sealed partial class EditLunMappingRequest : pb::IMessage<EditLunMappingRequest>
    , pb::IBufferMessage
{
    private static readonly pb::MessageParser<EditLunMappingRequest> _parser = new pb::MessageParser<EditLunMappingRequest>(() => new EditLunMappingRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<EditLunMappingRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the descriptor's message list.
      get { return global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiLunApiReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public EditLunMappingRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    public EditLunMappingRequest(EditLunMappingRequest other) : this() {
      // Strings are immutable in .NET, so copying the reference is enough to make the copy
      // independent.
      lunIndex_ = other.lunIndex_;
      targetIqn_ = other.targetIqn_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public EditLunMappingRequest Clone() {
      return new EditLunMappingRequest(this);
    }

    /// <summary>Field number for the "lun_index" field.</summary>
    public const int LunIndexFieldNumber = 1;
    private uint lunIndex_;
    public uint LunIndex {
      get { return lunIndex_; }
      set {
        lunIndex_ = value;
      }
    }

    /// <summary>Field number for the "target_iqn" field.</summary>
    public const int TargetIqnFieldNumber = 2;
    /// <summary>
    /// Starts as "" rather than null, which lets the Length checks below run without a null test.
    /// </summary>
    private string targetIqn_ = "";
    public string TargetIqn {
      get { return targetIqn_; }
      set {
        // Null is rejected with an ArgumentNullException, which keeps targetIqn_ non-null; use ""
        // to clear the field.
        targetIqn_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as EditLunMappingRequest);
    }

    public bool Equals(EditLunMappingRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LunIndex != other.LunIndex) return false;
      // The == operator on strings compares ordinally and is case-sensitive, so IQNs that differ
      // only in letter case are not equal here.
      if (TargetIqn != other.TargetIqn) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (LunIndex != 0) hash ^= LunIndex.GetHashCode();
      // An empty IQN is treated like an unset field and does not change the hash.
      if (TargetIqn.Length != 0) hash ^= TargetIqn.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (LunIndex != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(LunIndex);
      }
      if (TargetIqn.Length != 0) {
        output.WriteRawTag(18);
        // WriteString writes a UTF-8 length prefix and then the bytes; an empty IQN is skipped
        // entirely.
        output.WriteString(TargetIqn);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (LunIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LunIndex);
      }
      if (TargetIqn.Length != 0) {
        // One tag byte plus a length varint plus the UTF-8 bytes; a 10-character ASCII IQN costs 1
        // + 1 + 10 = 12 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetIqn);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(EditLunMappingRequest other) {
      if (other == null) {
        return;
      }
      if (other.LunIndex != 0) {
        LunIndex = other.LunIndex;
      }
      // An empty IQN in the source leaves this one as it is, so a merge cannot blank the target.
      if (other.TargetIqn.Length != 0) {
        TargetIqn = other.TargetIqn;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            LunIndex = input.ReadUInt32();
            break;
          }
          case 18: {
            // ReadString decodes the length-prefixed bytes as UTF-8 and goes through the setter,
            // so the null check still applies.
            TargetIqn = input.ReadString();
            break;
          }
        }
      }
    }

}

public sealed partial class EditLunStatusRequest : pb::IMessage<EditLunStatusRequest>
    , pb::IBufferMessage
{
    private static readonly pb::MessageParser<EditLunStatusRequest> _parser = new pb::MessageParser<EditLunStatusRequest>(() => new EditLunStatusRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<EditLunStatusRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 4, the last entry this code reads from the descriptor's message list; the class has
      // the same layout as EditLunMappingRequest.
      get { return global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiLunApiReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public EditLunStatusRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// A shallow field copy is enough, as the two fields are a uint and an immutable string.
    /// </summary>
    public EditLunStatusRequest(EditLunStatusRequest other) : this() {
      lunIndex_ = other.lunIndex_;
      targetIqn_ = other.targetIqn_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public EditLunStatusRequest Clone() {
      return new EditLunStatusRequest(this);
    }

    /// <summary>Field number for the "lun_index" field.</summary>
    public const int LunIndexFieldNumber = 1;
    /// <summary>
    /// A LUN index of 0 is not written, as in the other messages, so a status edit for LUN 0
    /// arrives as a request with no index field.
    /// </summary>
    private uint lunIndex_;
    public uint LunIndex {
      get { return lunIndex_; }
      set {
        lunIndex_ = value;
      }
    }

    /// <summary>Field number for the "target_iqn" field.</summary>
    public const int TargetIqnFieldNumber = 2;
    private string targetIqn_ = "";
    public string TargetIqn {
      get { return targetIqn_; }
      set {
        // Null is rejected here as well; the field defaults to "" and cannot become null through
        // the setter.
        targetIqn_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as EditLunStatusRequest);
    }

    public bool Equals(EditLunStatusRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LunIndex != other.LunIndex) return false;
      // Ordinal, case-sensitive comparison of the IQNs.
      if (TargetIqn != other.TargetIqn) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (LunIndex != 0) hash ^= LunIndex.GetHashCode();
      if (TargetIqn.Length != 0) hash ^= TargetIqn.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (LunIndex != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(LunIndex);
      }
      if (TargetIqn.Length != 0) {
        output.WriteRawTag(18);
        // Tag 18 carries the IQN as length-prefixed UTF-8 and is left out when the string is
        // empty.
        output.WriteString(TargetIqn);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (LunIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LunIndex);
      }
      if (TargetIqn.Length != 0) {
        // The size counts the tag byte, the length varint and the UTF-8 bytes, matching what
        // InternalWriteTo writes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetIqn);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(EditLunStatusRequest other) {
      if (other == null) {
        return;
      }
      // Zero and empty values in the source are treated as unset and skipped, so merging only
      // copies fields that were set.
      if (other.LunIndex != 0) {
        LunIndex = other.LunIndex;
      }
      if (other.TargetIqn.Length != 0) {
        TargetIqn = other.TargetIqn;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // As in the other messages, a repeated tag overwrites the earlier value, so the last
            // occurrence wins.
            LunIndex = input.ReadUInt32();
            break;
          }
          case 18: {
            TargetIqn = input.ReadString();
            break;
          }
        }
      }
    }

}

#endregion

}

#endregion Designer generated code
