/*
 * Defines IscsiInfo, a protobuf message that groups one optional IscsiPortalInfo with ordered
 * lists of IscsiLunInfo and TargetInfo messages. The portal is a nullable reference that is
 * written only when set. The two lists always exist, possibly empty, and each element is encoded
 * as its own record through a static field codec. Copying, equality, merging and parsing all treat
 * the portal as one nested message that is cloned or merged in place, and the lists as sequences
 * that are appended to. Tags the class does not recognize are kept in _unknownFields and written
 * after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenratec.Lorvito.Plugin.Iscsi.Proto {
  /// <summary>
  /// iSCSI and network portal info
  /// </summary>
  public sealed class IscsiInfo : pb::IMessage<IscsiInfo>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<IscsiInfo> _parser = new pb::MessageParser<IscsiInfo>(() => new IscsiInfo());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IscsiInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the message at position 1 of IscsiReflection's descriptor; the index must agree with
      // that descriptor's message order.
      get { return global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int IscsiPortalInfoFieldNumber = 1;
    private global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiPortalInfo iscsiPortalInfo_;

    public const int LunInfoFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2. It has to match case 18 in InternalMergeFrom, and the
    /// codec writes each list element as tag, length and body.
    /// </summary>
    private static readonly pb::FieldCodec<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiLunInfo> _repeated_lunInfo_codec
        = pb::FieldCodec.ForMessage(18, global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiLunInfo.Parser);
    /// <summary>
    /// Created once and exposed without a setter, so callers change its contents rather than
    /// replace it, and it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiLunInfo> lunInfo_ = new pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiLunInfo>();

    public const int TargetInfoFieldNumber = 3;
    private static readonly pb::FieldCodec<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetInfo> _repeated_targetInfo_codec
        = pb::FieldCodec.ForMessage(26, global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetInfo.Parser);
    private readonly pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetInfo> targetInfo_ = new pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetInfo>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IscsiInfo() {

    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IscsiInfo(IscsiInfo other) : this() {
      iscsiPortalInfo_ = other.iscsiPortalInfo_ != null ? other.iscsiPortalInfo_.Clone() : null;
      // The copy constructor may assign these readonly lists, replacing the empty ones made by the
      // field initializers.
      lunInfo_ = other.lunInfo_.Clone();
      targetInfo_ = other.targetInfo_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IscsiInfo Clone() {
      return new IscsiInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiPortalInfo IscsiPortalInfo {
      get { return iscsiPortalInfo_; }
      set {
        iscsiPortalInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiLunInfo> LunInfo {
      get { return lunInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.Iscsi.Proto.TargetInfo> TargetInfo {
      get { return targetInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IscsiInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IscsiInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(IscsiPortalInfo, other.IscsiPortalInfo)) return false;
      // RepeatedField equality compares elements pairwise in order, so the same entries in a
      // different order make the messages unequal.
      if(!lunInfo_.Equals(other.lunInfo_)) return false;
      if(!targetInfo_.Equals(other.targetInfo_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (iscsiPortalInfo_ != null) hash ^= IscsiPortalInfo.GetHashCode();
      // The lists are always hashed, even when empty, unlike the portal, which is hashed only when
      // present.
      hash ^= lunInfo_.GetHashCode();
      hash ^= targetInfo_.GetHashCode();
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
      if (iscsiPortalInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(IscsiPortalInfo);
      }
      // Each element becomes its own tag 18 or tag 26 record after the portal; an empty list
      // writes nothing.
      lunInfo_.WriteTo(ref output, _repeated_lunInfo_codec);
      targetInfo_.WriteTo(ref output, _repeated_targetInfo_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (iscsiPortalInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(IscsiPortalInfo);
      }
      // Counts, for each element, a tag byte, a length prefix and the body. Two empty IscsiLunInfo
      // entries cost 2 × (1 + 1) = 4 bytes.
      size += lunInfo_.CalculateSize(_repeated_lunInfo_codec);
      size += targetInfo_.CalculateSize(_repeated_targetInfo_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IscsiInfo other) {
      if (other == null) {
        return;
      }
      if (other.iscsiPortalInfo_ != null) {
        if (iscsiPortalInfo_ == null) {
          IscsiPortalInfo = new global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiPortalInfo();
        }
        IscsiPortalInfo.MergeFrom(other.IscsiPortalInfo);
      }
      // Merging appends without removing duplicates. Two entries here plus three in other give
      // five, and merging the same source twice repeats its entries.
      lunInfo_.Add(other.lunInfo_);
      targetInfo_.Add(other.targetInfo_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Repeated occurrences of tag 10 merge into one IscsiPortalInfo rather than replacing
            // it.
            if (iscsiPortalInfo_ == null) {
              IscsiPortalInfo = new global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiPortalInfo();
            }
            input.ReadMessage(IscsiPortalInfo);
            break;
          }
          case 18: {
            // Each tag 18 record adds one element, so the list keeps the order in which entries
            // appear on the wire.
            lunInfo_.AddEntriesFrom(ref input, _repeated_lunInfo_codec);
            break;
          }
          case 26: {
            targetInfo_.AddEntriesFrom(ref input, _repeated_targetInfo_codec);
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
