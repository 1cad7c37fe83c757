/*
 * Builds the protobuf descriptor for the iSCSI API schema and defines GetIscsiInfoResponse, a
 * message that carries an RPC Status and an IscsiInfo payload. The static constructor of
 * IscsiApiReflection decodes the embedded descriptor bytes once and links them to the descriptors
 * of the schemas they depend on. The message's Descriptor property then reads the first message
 * type from that result. Writing goes from WriteTo to InternalWriteTo, and CalculateSize predicts
 * the byte count. Parsing goes from MergeFrom(CodedInputStream) to InternalMergeFrom, which fills
 * the two submessages by wire tag and keeps any other field in _unknownFields so that it is
 * written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenratec.Lorvito.Plugin.Iscsi.Proto {
  /// <summary>Holder for reflection information generated from ../iscsi/iscsi_api.proto</summary>
  public static class IscsiApiReflection {
    #region Descriptor
    /// <summary>File descriptor for ../iscsi/iscsi_api.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor, which runs before any member of the class is first
    /// used, so Descriptor never returns an unset value to callers.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static IscsiApiReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVpc2NzaS9pc2NzaV9hcGkucHJvdG8SBWlzY3NpGhtnb29nbGUvcHJvdG9i",
            "dWYvZW1wdHkucHJvdG8aEWlzY3NpL2lzY3NpLnByb3RvGgxzdGF0dXMucHJv",
            "dG8iWQoUR2V0SXNjc2lJbmZvUmVzcG9uc2USGwoKcnBjX3N0YXR1cxgBIAEo",
            "CzIHLlN0YXR1cxIkCgppc2NzaV9pbmZvGAIgASgLMhAuaXNjc2kuSXNjc2lJ",
            "bmZvImwKGkdldElzY3NpUG9ydGFsSW5mb1Jlc3BvbnNlEhsKCnJwY19zdGF0",
            "dXMYASABKAsyBy5TdGF0dXMSMQoRaXNjc2lfcG9ydGFsX2luZm8YAiABKAsy",
            "Fi5pc2NzaS5Jc2NzaVBvcnRhbEluZm8ypAEKCElzY3NpQXBpEkUKDEdldElz",
            "Y3NpSW5mbxIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRobLmlzY3NpLkdldElz",
            "Y3NpSW5mb1Jlc3BvbnNlIgASUQoSR2V0SXNjc2lQb3J0YWxJbmZvEhYuZ29v",
            "Z2xlLnByb3RvYnVmLkVtcHR5GiEuaXNjc2kuR2V0SXNjc2lQb3J0YWxJbmZv",
            "UmVzcG9uc2UiAEJDCiBjb20ucW5hcC5xYXBpLnBsdWdpbi5pc2NzaS5wcm90",
            "b1ABqgIcUW5hcC5RYXBpLlBsdWdpbi5Jc2NzaS5Qcm90b2IGcHJvdG8z"));
      // FromGeneratedCode resolves the schema's imports against the three dependency descriptors
      // passed here. Each GeneratedClrTypeInfo pairs a message of the schema, in declaration
      // order, with its CLR type, its parser and its property names. Those names must match the C#
      // properties for reflection-based access, such as the JSON formatting used by ToString, to
      // find the fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiReflection.Descriptor, global::Zenratec.Lorvito.Plugin.Proto.StatusReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.GetIscsiInfoResponse), global::Zenratec.Lorvito.Plugin.Iscsi.Proto.GetIscsiInfoResponse.Parser, new[]{ "RpcStatus", "IscsiInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.Iscsi.Proto.GetIscsiPortalInfoResponse), global::Zenratec.Lorvito.Plugin.Iscsi.Proto.GetIscsiPortalInfoResponse.Parser, new[]{ "RpcStatus", "IscsiPortalInfo" }, null, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  public sealed class GetIscsiInfoResponse : pb::IMessage<GetIscsiInfoResponse>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser for all callers; its factory gives every parse a fresh empty instance to
    /// merge the input into.
    /// </summary>
    private static readonly pb::MessageParser<GetIscsiInfoResponse> _parser = new pb::MessageParser<GetIscsiInfoResponse>(() => new GetIscsiInfoResponse());
    /// <summary>
    /// Stays null until a tag that this class does not recognize is read or merged in; null means
    /// no extra bytes are written or counted.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetIscsiInfoResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the first message type of the file descriptor, which lines up with the
      // first GeneratedClrTypeInfo entry registered above.
      get { return global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiApiReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Field numbers 1 and 2 become wire tags 10 and 18: (1 &lt;&lt; 3) | 2 and (2 &lt;&lt; 3) | 2,
    /// where wire type 2 means a length-delimited nested message.
    /// </summary>
    public const int RpcStatusFieldNumber = 1;
    private global::Zenratec.Lorvito.Plugin.Proto.Status rpcStatus_;

    public const int IscsiInfoFieldNumber = 2;
    private global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiInfo iscsiInfo_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetIscsiInfoResponse() {

    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetIscsiInfoResponse(GetIscsiInfoResponse other) : this() {
      // Deep-clones each present submessage so that later edits to the copy leave the source
      // untouched; an absent (null) submessage stays null.
      rpcStatus_ = other.rpcStatus_ != null ? other.rpcStatus_.Clone() : null;
      iscsiInfo_ = other.iscsiInfo_ != null ? other.iscsiInfo_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetIscsiInfoResponse Clone() {
      return new GetIscsiInfoResponse(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Zenratec.Lorvito.Plugin.Proto.Status RpcStatus {
      get { return rpcStatus_; }
      set {
        // No null check: assigning null marks the field as absent, and it is then skipped when
        // writing and sizing.
        rpcStatus_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiInfo IscsiInfo {
      get { return iscsiInfo_; }
      set {
        iscsiInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetIscsiInfoResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetIscsiInfoResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two nulls as equal and a null against a non-null as unequal;
      // otherwise it defers to the submessage's own Equals.
      if (!object.Equals(RpcStatus, other.RpcStatus)) return false;
      if (!object.Equals(IscsiInfo, other.IscsiInfo)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs together the hashes of the parts that are present; a null submessage adds nothing.
      int hash = 1;
      if (rpcStatus_ != null) hash ^= RpcStatus.GetHashCode();
      if (iscsiInfo_ != null) hash ^= IscsiInfo.GetHashCode();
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
      // Fields are written in field-number order and unknown fields last. A null submessage is
      // omitted entirely, but a non-null empty one is still written as its tag plus a zero length.
      if (rpcStatus_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(RpcStatus);
      }
      if (iscsiInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(IscsiInfo);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (rpcStatus_ != null) {
        // One byte for the tag, and ComputeMessageSize adds the length prefix plus the body. An
        // empty IscsiInfo therefore costs 1 + 1 = 2 bytes. This must stay in step with
        // InternalWriteTo.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RpcStatus);
      }
      if (iscsiInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(IscsiInfo);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetIscsiInfoResponse other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      if (other.rpcStatus_ != null) {
        // Creates the target submessage only when it is missing, then merges field by field
        // instead of replacing it, so values already set here survive unless the other message
        // sets them.
        if (rpcStatus_ == null) {
          RpcStatus = new global::Zenratec.Lorvito.Plugin.Proto.Status();
        }
        RpcStatus.MergeFrom(other.RpcStatus);
      }
      if (other.iscsiInfo_ != null) {
        if (iscsiInfo_ == null) {
          IscsiInfo = new global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiInfo();
        }
        IscsiInfo.MergeFrom(other.IscsiInfo);
      }
      // Unknown fields from both messages are combined, so none collected on either side are lost.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited nested message,
      // which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // An unrecognized tag is kept with its value, so a round trip through this class does
            // not drop fields it does not know.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If tag 10 appears more than once, each occurrence merges into the same Status
            // instead of replacing it.
            if (rpcStatus_ == null) {
              RpcStatus = new global::Zenratec.Lorvito.Plugin.Proto.Status();
            }
            input.ReadMessage(RpcStatus);
            break;
          }
          case 18: {
            if (iscsiInfo_ == null) {
              IscsiInfo = new global::Zenratec.Lorvito.Plugin.Iscsi.Proto.IscsiInfo();
            }
            input.ReadMessage(IscsiInfo);
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
