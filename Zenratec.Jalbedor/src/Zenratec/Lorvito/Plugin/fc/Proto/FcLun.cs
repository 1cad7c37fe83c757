/*
 * Defines a protocol buffers message with four fields: a string at number 1, an unsigned integer
 * at 2, a string at 3 and a repeated string at 4. It also defines a static holder that builds the
 * file descriptor the message's reflection reads. The holder's static constructor parses the
 * embedded descriptor bytes and links them to the LunReflection descriptor they depend on, and the
 * message's Descriptor property indexes into the result. Writing goes through WriteTo and
 * CalculateSize, which skip scalar fields left at their default value. Parsing goes through
 * MergeFrom, which dispatches on wire tags and keeps unrecognized fields so they are written back
 * out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenratec.Lorvito.Plugin.fc.Proto {

  /// <summary>Holder for reflection information generated from fc/fc_lun.proto</summary>
  public static partial class FcLunReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once before the first use of Descriptor. The dependency array passes
    /// LunReflection.Descriptor so that references to types from that file resolve. The property
    /// names "Naa", "Index", "Name", "Acl" must follow field-number order to bind to the properties
    /// below.
    /// </summary>
    static FcLunReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9mYy9mY19sdW4ucHJvdG8SAmZjGhFzdG9yYWdlL2x1bi5wcm90byJCCglG",
            "Y0x1bkluZm8SCwoDbmFhGAEgASgJEg0KBWluZGV4GAIgASgNEgwKBG5hbWUY",
            "AyABKAkSCwoDYWNsGAQgAygJQj0KHWNvbS5xbmFwLnFhcGkucGx1Z2luLmZj",
            "LnByb3RvUAGqAhlRbmFwLlFhcGkuUGx1Z2luLmZjLlByb3RvYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Zenratec.Lorvito.Plugin.Storage.Proto.LunReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.fc.Proto.FcLunInfo), global::Zenratec.Lorvito.Plugin.fc.Proto.FcLunInfo.Parser, new[]{ "Naa", "Index", "Name", "Acl" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed partial class FcLunInfo : pb::IMessage<FcLunInfo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The factory gives the parser a fresh empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<FcLunInfo> _parser = new pb::MessageParser<FcLunInfo>(() => new FcLunInfo());
    /// <summary>
    /// Stays null until an unrecognized field is merged, so every use checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FcLunInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the first message type in the file, matching the single type entry registered
      // in the reflection holder.
      get { return global::Zenratec.Lorvito.Plugin.fc.Proto.FcLunReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FcLunInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FcLunInfo(FcLunInfo other) : this() {
      // Strings are immutable, so sharing them is harmless. The repeated field and the unknown
      // fields are cloned so the copies never share mutable lists.
      naa_ = other.naa_;
      index_ = other.index_;
      name_ = other.name_;
      acl_ = other.acl_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FcLunInfo Clone() {
      return new FcLunInfo(this);
    }

    /// <summary>Field number for the "naa" field.</summary>
    public const int NaaFieldNumber = 1;
    private string naa_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Naa {
      get { return naa_; }
      set {
        // Null is rejected. The empty string is the default and is not written on the wire.
        naa_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 2;
    private uint index_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "acl" field.</summary>
    public const int AclFieldNumber = 4;
    /// <summary>
    /// The tag is (4 &lt;&lt; 3) | 2, which is 32 + 2 = 34: field number 4 with the
    /// length-delimited wire type.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_acl_codec
        = pb::FieldCodec.ForString(34);
    /// <summary>
    /// Has no setter, so callers change the list in place, for example Acl.Add("x").
    /// </summary>
    private readonly pbc::RepeatedField<string> acl_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> Acl {
      get { return acl_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FcLunInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FcLunInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Naa != other.Naa) return false;
      if (Index != other.Index) return false;
      if (Name != other.Name) return false;
      // Compares element by element, in order.
      if(!acl_.Equals(other.acl_)) return false;
      // The static Equals treats two null unknown-field sets as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // A scalar at its default contributes nothing, so an unset field and one set to "" or 0 hash
      // the same, in line with Equals.
      int hash = 1;
      if (Naa.Length != 0) hash ^= Naa.GetHashCode();
      if (Index != 0) hash ^= Index.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      hash ^= acl_.GetHashCode();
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
      // Tag 10 is (1 << 3) | 2. Tag 16 below is (2 << 3) | 0, a varint, and tag 26 is (3 << 3) |
      // 2.
      if (Naa.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Naa);
      }
      if (Index != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Index);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      // Writes one tag-34 record per element. An empty list writes nothing.
      acl_.WriteTo(ref output, _repeated_acl_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Naa.Length != 0) {
        // The leading 1 counts the tag byte, since every tag here is below 128 and fits in a
        // single varint byte.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Naa);
      }
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Index);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      size += acl_.CalculateSize(_repeated_acl_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FcLunInfo other) {
      if (other == null) {
        return;
      }
      // Only non-default scalars overwrite, so merging never resets a field to "" or 0.
      if (other.Naa.Length != 0) {
        Naa = other.Naa;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      // Appends rather than replaces: ["a"] merged with ["b"] gives ["a", "b"].
      acl_.Add(other.acl_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed, including a known field sent with an unexpected wire type, is
            // kept among the unknown fields rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If the field appears more than once, the last value read wins.
            Naa = input.ReadString();
            break;
          }
          case 16: {
            Index = input.ReadUInt32();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 34: {
            // Each occurrence appends to the list, so repeated records accumulate across the whole
            // input.
            acl_.AddEntriesFrom(ref input, _repeated_acl_codec);
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
