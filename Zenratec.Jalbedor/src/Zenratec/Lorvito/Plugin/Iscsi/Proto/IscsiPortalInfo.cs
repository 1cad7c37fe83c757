/*
 * Defines IscsiPortalInfo, a flat protobuf message holding two flags, an unsigned port number and
 * three strings, described by entry 0 of IscsiReflection's descriptor. Each field follows the
 * proto3 rule that its default (false, 0 or the empty string) means unset. Such values are skipped
 * when writing, sizing, hashing and merging, so a field never set and one set to its default
 * cannot be told apart. Parsing overwrites each field by its wire tag, so the last occurrence in
 * the input wins. Unrecognized tags go to _unknownFields and are written back after the known
 * fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenratec.Lorvito.Plugin.Iscsi.Proto {
  /// <summary>
  /// iSCSI network portal info
  /// </summary>
  public sealed class IscsiPortalInfo : pb::IMessage<IscsiPortalInfo>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<IscsiPortalInfo> _parser = new pb::MessageParser<IscsiPortalInfo>(() => new IscsiPortalInfo());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IscsiPortalInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int ServiceEnabledFieldNumber = 1;
    private bool serviceEnabled_;

    public const int ServicePortFieldNumber = 2;
    /// <summary>
    /// Unsigned, so a negative port cannot be stored. It is encoded as a varint, so values below
    /// 128 take one byte.
    /// </summary>
    private uint servicePort_;

    public const int IsnsEnabledFieldNumber = 3;
    private bool isnsEnabled_;

    public const int IsnsIpFieldNumber = 4;
    /// <summary>
    /// The strings start empty and their setters reject null, so the Length checks used throughout
    /// the class never see a null.
    /// </summary>
    private string isnsIp_ = "";

    public const int TargetIqnPrefixFieldNumber = 5;
    private string targetIqnPrefix_ = "";

    public const int TargetIqnPostfixFieldNumber = 6;
    private string targetIqnPostfix_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IscsiPortalInfo() {

    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IscsiPortalInfo(IscsiPortalInfo other) : this() {
      // A flat field-by-field copy; strings are immutable in .NET, so sharing them between copies
      // is harmless.
      serviceEnabled_ = other.serviceEnabled_;
      servicePort_ = other.servicePort_;
      isnsEnabled_ = other.isnsEnabled_;
      isnsIp_ = other.isnsIp_;
      targetIqnPrefix_ = other.targetIqnPrefix_;
      targetIqnPostfix_ = other.targetIqnPostfix_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IscsiPortalInfo Clone() {
      return new IscsiPortalInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ServiceEnabled {
      get { return serviceEnabled_; }
      set {
        serviceEnabled_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ServicePort {
      get { return servicePort_; }
      set {
        servicePort_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsnsEnabled {
      get { return isnsEnabled_; }
      set {
        isnsEnabled_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IsnsIp {
      get { return isnsIp_; }
      set {
        // CheckNotNull throws ArgumentNullException for null; assign "" to clear the field
        // instead.
        isnsIp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TargetIqnPrefix {
      get { return targetIqnPrefix_; }
      set {
        targetIqnPrefix_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TargetIqnPostfix {
      get { return targetIqnPostfix_; }
      set {
        targetIqnPostfix_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IscsiPortalInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IscsiPortalInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ServiceEnabled != other.ServiceEnabled) return false;
      if (ServicePort != other.ServicePort) return false;
      if (IsnsEnabled != other.IsnsEnabled) return false;
      // C# string != compares by value and ordinally, so "Abc" and "abc" make the messages
      // unequal.
      if (IsnsIp != other.IsnsIp) return false;
      if (TargetIqnPrefix != other.TargetIqnPrefix) return false;
      if (TargetIqnPostfix != other.TargetIqnPostfix) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their default add nothing to the hash, which matches how they are treated on the
      // wire.
      if (ServiceEnabled != false) hash ^= ServiceEnabled.GetHashCode();
      if (ServicePort != 0) hash ^= ServicePort.GetHashCode();
      if (IsnsEnabled != false) hash ^= IsnsEnabled.GetHashCode();
      if (IsnsIp.Length != 0) hash ^= IsnsIp.GetHashCode();
      if (TargetIqnPrefix.Length != 0) hash ^= TargetIqnPrefix.GetHashCode();
      if (TargetIqnPostfix.Length != 0) hash ^= TargetIqnPostfix.GetHashCode();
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
      // Tags 8, 16 and 24 are fields 1 to 3 with wire type 0 (varint). Tags 34, 42 and 50 are
      // fields 4 to 6 with wire type 2; for example, (5 << 3) | 2 = 42.
      if (ServiceEnabled != false) {
        output.WriteRawTag(8);
        output.WriteBool(ServiceEnabled);
      }
      if (ServicePort != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(ServicePort);
      }
      if (IsnsEnabled != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsnsEnabled);
      }
      if (IsnsIp.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(IsnsIp);
      }
      if (TargetIqnPrefix.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(TargetIqnPrefix);
      }
      if (TargetIqnPostfix.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(TargetIqnPostfix);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ServiceEnabled != false) {
        // A bool is written as a one-byte varint after a one-byte tag, so it always costs 2 bytes.
        size += 1 + 1;
      }
      if (ServicePort != 0) {
        // The varint length depends on the value. Port 300 needs 2 bytes, so the field costs 1 + 2
        // = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServicePort);
      }
      if (IsnsEnabled != false) {
        size += 1 + 1;
      }
      if (IsnsIp.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. "abc" gives 1 + 3 = 4,
        // so the field costs 5 with its tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IsnsIp);
      }
      if (TargetIqnPrefix.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetIqnPrefix);
      }
      if (TargetIqnPostfix.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetIqnPostfix);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IscsiPortalInfo other) {
      if (other == null) {
        return;
      }
      // Only non-default values are copied. Merging therefore never turns true into false, clears
      // a string or resets the port: if this ServicePort is 300 and other's is 0, it stays 300.
      if (other.ServiceEnabled != false) {
        ServiceEnabled = other.ServiceEnabled;
      }
      if (other.ServicePort != 0) {
        ServicePort = other.ServicePort;
      }
      if (other.IsnsEnabled != false) {
        IsnsEnabled = other.IsnsEnabled;
      }
      if (other.IsnsIp.Length != 0) {
        IsnsIp = other.IsnsIp;
      }
      if (other.TargetIqnPrefix.Length != 0) {
        TargetIqnPrefix = other.TargetIqnPrefix;
      }
      if (other.TargetIqnPostfix.Length != 0) {
        TargetIqnPostfix = other.TargetIqnPostfix;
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
      // The loop ends when ReadTag returns 0 at the end of the input or of the enclosing
      // length-limited message.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag other than the six below is stored with its value, so it survives a parse
            // and rewrite.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // A later occurrence of the same tag overwrites the earlier value.
            ServiceEnabled = input.ReadBool();
            break;
          }
          case 16: {
            ServicePort = input.ReadUInt32();
            break;
          }
          case 24: {
            IsnsEnabled = input.ReadBool();
            break;
          }
          case 34: {
            // ReadString decodes UTF-8 and assigns through the property, whose null check always
            // passes for a decoded string.
            IsnsIp = input.ReadString();
            break;
          }
          case 42: {
            TargetIqnPrefix = input.ReadString();
            break;
          }
          case 50: {
            TargetIqnPostfix = input.ReadString();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
