/*
 * Defines three protocol buffer messages: two responses that pair an RPC status with a payload (a
 * DomainSecurity enum value or an IscsiNetworkPortal message), and TargetIqn, which wraps one
 * string. WriteTo and MergeFrom(CodedInputStream) hand off to the library's buffer path, which
 * calls back into InternalWriteTo and InternalMergeFrom, where fields are written or read by raw
 * wire tag. CalculateSize must agree byte for byte with InternalWriteTo. Fields at their default
 * are skipped when writing, hashing and merging. Fields with unrecognized tags are kept in
 * _unknownFields, so a parse-then-write round trip keeps them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenratec.Lorvito.Plugin.Network.Proto {

#region Messages
    /// <summary>
    /// Carries the status of a domain-security request and the resulting enum value; RpcStatus
    /// stays null until it is set or read from field 1, while Value starts at Unknown.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class GetDomainSecurityResponse : pb::IMessage<GetDomainSecurityResponse>
        , pb::IBufferMessage
    {
        /// <summary>
        /// Holds fields read from the wire whose tags this type does not handle; it stays null
        /// until one arrives and is written back after the known fields.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<GetDomainSecurityResponse> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // Resolves the descriptor by position 2 in the file's message list; the index has to
          // match where this type sits in that list, or reflection-based tools such as the JSON
          // formatting in ToString would describe another message.
          get { return global::Zenratec.Lorvito.Plugin.Network.Proto.NetworkApiReflection.Descriptor.MessageTypes[2]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetDomainSecurityResponse() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetDomainSecurityResponse(GetDomainSecurityResponse other) : this() {
          // Deep-copies the status submessage so later edits to the copy do not touch the source;
          // a null status stays null, and the enum is a value, so it is copied directly.
          rpcStatus_ = other.rpcStatus_ != null ? other.rpcStatus_.Clone() : null;
          value_ = other.value_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetDomainSecurityResponse Clone() {
          return new GetDomainSecurityResponse(this);
        }

        /// <summary>Field number for the "rpc_status" field.</summary>
        public const int RpcStatusFieldNumber = 1;
        private global::Zenratec.Lorvito.Plugin.Proto.Status rpcStatus_;

        /// <summary>Field number for the "value" field.</summary>
        public const int ValueFieldNumber = 2;
        /// <summary>
        /// Unknown is the default: it is never written, hashed or copied by MergeFrom, so a reader
        /// cannot tell an explicit Unknown from an absent field.
        /// </summary>
        private global::Zenratec.Lorvito.Plugin.Network.Proto.DomainSecurity.Types.Value value_ = global::Zenratec.Lorvito.Plugin.Network.Proto.DomainSecurity.Types.Value.Unknown;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Zenratec.Lorvito.Plugin.Proto.Status RpcStatus {
          get { return rpcStatus_; }
          set {
            rpcStatus_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Zenratec.Lorvito.Plugin.Network.Proto.DomainSecurity.Types.Value Value {
          get { return value_; }
          set {
            value_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          // A null argument, or an object of another type, becomes null through the as cast and so
          // compares unequal.
          return Equals(other as GetDomainSecurityResponse);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(GetDomainSecurityResponse other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // object.Equals treats a null status and an empty Status as different, which matches the
          // wire, because an empty but present submessage is still written as tag 10 with length
          // 0.
          if (!object.Equals(RpcStatus, other.RpcStatus)) return false;
          if (Value != other.Value) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          // Starts at 1 and XORs in each non-default field, so messages that are Equals get the
          // same hash; an all-default message with no unknown fields hashes to 1.
          int hash = 1;
          if (rpcStatus_ != null) hash ^= RpcStatus.GetHashCode();
          if (Value != global::Zenratec.Lorvito.Plugin.Network.Proto.DomainSecurity.Types.Value.Unknown) hash ^= Value.GetHashCode();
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
          // WriteRawMessage routes through the IBufferMessage implementation below, so all
          // serialization logic lives in InternalWriteTo.
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (rpcStatus_ != null) {
            // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10;
            // WriteMessage then emits the submessage's length followed by its bytes.
            output.WriteRawTag(10);
            output.WriteMessage(RpcStatus);
          }
          if (Value != global::Zenratec.Lorvito.Plugin.Network.Proto.DomainSecurity.Types.Value.Unknown) {
            // Tag 16 is field 2 with wire type 0 (varint): (2 << 3) | 0 = 16; the enum is written
            // as its integer value.
            output.WriteRawTag(16);
            output.WriteEnum((int) Value);
          }
          if (_unknownFields != null) {
            // Unknown fields go last, after the known fields in field-number order, so bytes this
            // type could not interpret are passed on.
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          if (rpcStatus_ != null) {
            // Each present field costs one tag byte, since both tags are below 128, plus its
            // encoded size, which for a message includes the length prefix: a 3-byte Status costs
            // 1 + 1 + 3 = 5 bytes. This must stay in step with InternalWriteTo.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(RpcStatus);
          }
          if (Value != global::Zenratec.Lorvito.Plugin.Network.Proto.DomainSecurity.Types.Value.Unknown) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Value);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(GetDomainSecurityResponse other) {
          if (other == null) {
            return;
          }
          // Submessages merge field by field rather than being replaced; a new Status is created
          // first when this side has none, so the other message's instance is not assigned here.
          if (other.rpcStatus_ != null) {
            if (rpcStatus_ == null) {
              RpcStatus = new global::Zenratec.Lorvito.Plugin.Proto.Status();
            }
            RpcStatus.MergeFrom(other.RpcStatus);
          }
          // Scalars are overwritten only when the source holds a non-default value: merging a
          // message whose Value is Unknown leaves this side's value in place, so MergeFrom cannot
          // reset the field to its default.
          if (other.Value != global::Zenratec.Lorvito.Plugin.Network.Proto.DomainSecurity.Types.Value.Unknown) {
            Value = other.Value;
          }
          // Combines the unknown fields of both messages; either side may still be null at this
          // point.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          // ReadRawMessage drives InternalMergeFrom below; reading into a message that already
          // holds values merges into them rather than clearing them first.
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // ReadTag returns 0 at the end of the input or of the current length-delimited limit,
          // which ends the loop; tags not listed below go to the default branch rather than
          // failing.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                // Stores the unrecognized field with its tag so InternalWriteTo re-emits it; a
                // known field number with an unexpected wire type, such as tag 8 (field 1 as a
                // varint), also lands here.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                // If field 1 appears more than once in the input, the later occurrence is merged
                // into the Status already read instead of replacing it, as
                // MergeFrom(GetDomainSecurityResponse) does.
                if (rpcStatus_ == null) {
                  RpcStatus = new global::Zenratec.Lorvito.Plugin.Proto.Status();
                }
                input.ReadMessage(RpcStatus);
                break;
              }
              case 16: {
                // The integer is cast without a range check, so a number the enum does not name is
                // kept as that raw value rather than rejected; a later occurrence of field 2
                // overwrites an earlier one.
                Value = (global::Zenratec.Lorvito.Plugin.Network.Proto.DomainSecurity.Types.Value) input.ReadEnum();
                break;
              }
            }
          }
        }

      /// <summary>
      /// Shared by every caller of Parser; the factory gives each parse a fresh empty instance to
      /// merge into.
      /// </summary>
      private static readonly pb::MessageParser<GetDomainSecurityResponse> _parser = new pb::MessageParser<GetDomainSecurityResponse>(() => new GetDomainSecurityResponse());
    }

    /// <summary>
    /// Same shape as GetDomainSecurityResponse, but field 2 holds an IscsiNetworkPortal submessage,
    /// so both fields are nullable references and absence means null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class GetIscsiNetworkPortalResponse : pb::IMessage<GetIscsiNetworkPortalResponse>
        , pb::IBufferMessage
    {
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<GetIscsiNetworkPortalResponse> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::Zenratec.Lorvito.Plugin.Network.Proto.NetworkApiReflection.Descriptor.MessageTypes[3]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetIscsiNetworkPortalResponse() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetIscsiNetworkPortalResponse(GetIscsiNetworkPortalResponse other) : this() {
          rpcStatus_ = other.rpcStatus_ != null ? other.rpcStatus_.Clone() : null;
          // Like the status, the portal is cloned rather than shared, so the copy and the source
          // can be edited independently.
          iscsiNetworkPortal_ = other.iscsiNetworkPortal_ != null ? other.iscsiNetworkPortal_.Clone() : null;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetIscsiNetworkPortalResponse Clone() {
          return new GetIscsiNetworkPortalResponse(this);
        }

        /// <summary>Field number for the "rpc_status" field.</summary>
        public const int RpcStatusFieldNumber = 1;
        private global::Zenratec.Lorvito.Plugin.Proto.Status rpcStatus_;

        /// <summary>Field number for the "iscsi_network_portal" field.</summary>
        public const int IscsiNetworkPortalFieldNumber = 2;
        private global::Zenratec.Lorvito.Plugin.Network.Proto.IscsiNetworkPortal iscsiNetworkPortal_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Zenratec.Lorvito.Plugin.Proto.Status RpcStatus {
          get { return rpcStatus_; }
          set {
            rpcStatus_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Zenratec.Lorvito.Plugin.Network.Proto.IscsiNetworkPortal IscsiNetworkPortal {
          get { return iscsiNetworkPortal_; }
          set {
            iscsiNetworkPortal_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          return Equals(other as GetIscsiNetworkPortalResponse);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(GetIscsiNetworkPortalResponse other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (!object.Equals(RpcStatus, other.RpcStatus)) return false;
          // A response with a null portal differs from one holding an empty portal, since only the
          // latter writes tag 18.
          if (!object.Equals(IscsiNetworkPortal, other.IscsiNetworkPortal)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          if (rpcStatus_ != null) hash ^= RpcStatus.GetHashCode();
          if (iscsiNetworkPortal_ != null) hash ^= IscsiNetworkPortal.GetHashCode();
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
          if (iscsiNetworkPortal_ != null) {
            // Tag 18 is field 2 with wire type 2: (2 << 3) | 2 = 18, followed by the portal's
            // length and bytes.
            output.WriteRawTag(18);
            output.WriteMessage(IscsiNetworkPortal);
          }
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
          if (iscsiNetworkPortal_ != null) {
            // Same cost rule as the status: one tag byte plus the length-prefixed size of the
            // portal message.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(IscsiNetworkPortal);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(GetIscsiNetworkPortalResponse other) {
          if (other == null) {
            return;
          }
          if (other.rpcStatus_ != null) {
            if (rpcStatus_ == null) {
              RpcStatus = new global::Zenratec.Lorvito.Plugin.Proto.Status();
            }
            RpcStatus.MergeFrom(other.RpcStatus);
          }
          // The portal is merged into an existing or newly created instance, so the result depends
          // on IscsiNetworkPortal.MergeFrom rather than plain assignment.
          if (other.iscsiNetworkPortal_ != null) {
            if (iscsiNetworkPortal_ == null) {
              IscsiNetworkPortal = new global::Zenratec.Lorvito.Plugin.Network.Proto.IscsiNetworkPortal();
            }
            IscsiNetworkPortal.MergeFrom(other.IscsiNetworkPortal);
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
                if (rpcStatus_ == null) {
                  RpcStatus = new global::Zenratec.Lorvito.Plugin.Proto.Status();
                }
                input.ReadMessage(RpcStatus);
                break;
              }
              case 18: {
                // Repeated occurrences of field 2 merge into the same portal instance, as case 10
                // does for the status.
                if (iscsiNetworkPortal_ == null) {
                  IscsiNetworkPortal = new global::Zenratec.Lorvito.Plugin.Network.Proto.IscsiNetworkPortal();
                }
                input.ReadMessage(IscsiNetworkPortal);
                break;
              }
            }
          }
        }

      private static readonly pb::MessageParser<GetIscsiNetworkPortalResponse> _parser = new pb::MessageParser<GetIscsiNetworkPortalResponse>(() => new GetIscsiNetworkPortalResponse());
    }

    /// <summary>
    /// Wraps a single string in field 1; the string is never null, starts empty, and an empty value
    /// is treated as absent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class TargetIqn : pb::IMessage<TargetIqn>
        , pb::IBufferMessage
    {
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<TargetIqn> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::Zenratec.Lorvito.Plugin.Network.Proto.NetworkApiReflection.Descriptor.MessageTypes[4]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TargetIqn() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TargetIqn(TargetIqn other) : this() {
          // Strings are immutable, so copying the reference is enough for an independent copy.
          value_ = other.value_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TargetIqn Clone() {
          return new TargetIqn(this);
        }

        /// <summary>Field number for the "value" field.</summary>
        public const int ValueFieldNumber = 1;
        /// <summary>
        /// Starting at "" rather than null lets the Length checks below run without null guards.
        /// </summary>
        private string value_ = "";

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Value {
          get { return value_; }
          set {
            // Assigning null throws through CheckNotNull instead of storing it, which keeps the
            // non-null rule for every reader.
            value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          return Equals(other as TargetIqn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(TargetIqn other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Value != other.Value) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          // Only a non-empty string contributes, mirroring the write rule, so "" and a never-set
          // value hash the same.
          if (Value.Length != 0) hash ^= Value.GetHashCode();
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
          if (Value.Length != 0) {
            // Tag 10 is field 1 with wire type 2; the string goes out as a length prefix and its
            // UTF-8 bytes, so "abc" takes 1 + 1 + 3 = 5 bytes.
            output.WriteRawTag(10);
            output.WriteString(Value);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          if (Value.Length != 0) {
            // ComputeStringSize counts the UTF-8 byte length plus its varint prefix, not the
            // character count, so non-ASCII characters can add more than one byte each.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Value);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(TargetIqn other) {
          if (other == null) {
            return;
          }
          // An empty source string leaves this value untouched, so merging cannot clear it back to
          // "".
          if (other.Value.Length != 0) {
            Value = other.Value;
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
                // ReadString decodes the length-delimited bytes as UTF-8; when field 1 appears
                // more than once, the last occurrence wins.
                Value = input.ReadString();
                break;
              }
            }
          }
        }

      private static readonly pb::MessageParser<TargetIqn> _parser = new pb::MessageParser<TargetIqn>(() => new TargetIqn());
    }
#endregion

}

#endregion
