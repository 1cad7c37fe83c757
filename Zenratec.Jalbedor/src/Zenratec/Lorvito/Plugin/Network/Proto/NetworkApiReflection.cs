/*
 * Builds the protobuf descriptor for the network API schema and defines two response messages,
 * each pairing an RPC status with a network-related payload. The static reflection holder turns
 * embedded descriptor bytes into a FileDescriptor, links it to the descriptors it depends on, and
 * maps each message descriptor to its CLR type, parser and property names. Each message class
 * finds its own descriptor by position in that file descriptor. Serialization runs from WriteTo
 * into InternalWriteTo, and parsing runs from MergeFrom(CodedInputStream) into InternalMergeFrom.
 * Fields the code does not recognize are kept in an unknown-field set, so they survive a round
 * trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenratec.Lorvito.Plugin.Network.Proto {

  /// <summary>Holder for reflection information generated from network/network_api.proto</summary>
  public static class NetworkApiReflection {
    #region Descriptor
    /// <summary>File descriptor for network/network_api.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property triggers the static constructor first, so callers always get a fully
      // built descriptor.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and never reassigned afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the class is first used, so every message Descriptor
    /// property that reads through this class sees the finished descriptor.
    /// </summary>
    static NetworkApiReflection() {
      // The Base64 text holds the serialized schema, and the string pieces are joined before
      // decoding.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChluZXR3b3JrL25ldHdvcmtfYXBpLnByb3RvEgduZXR3b3JrGhtnb29nbGUv",
            "cHJvdG9idWYvZW1wdHkucHJvdG8aFW5ldHdvcmsvbmV0d29yay5wcm90bxof",
            "bmV0d29yay9uZXR3b3JrX2ludGVyZmFjZS5wcm90bxoMc3RhdHVzLnByb3Rv",
            "InIKHUdldFNlcnZpY2VCaW5kaW5nSW5mb1Jlc3BvbnNlEhsKCnJwY19zdGF0",
            "dXMYASABKAsyBy5TdGF0dXMSNAoPc2VydmljZV9iaW5kaW5nGAIgASgLMhsu",
            "bmV0d29yay5TZXJ2aWNlQmluZGluZ0luZm8iawoWR2V0TmV0d29ya0luZm9S",
            "ZXNwb25zZRIbCgpycGNfc3RhdHVzGAEgASgLMgcuU3RhdHVzEjQKEW5ldHdv",
            "cmtfaW50ZXJmYWNlGAIgAygLMhkubmV0d29yay5OZXR3b3JrSW50ZXJmYWNl",
            "ImYKGUdldERvbWFpblNlY3VyaXR5UmVzcG9uc2USGwoKcnBjX3N0YXR1cxgB",
            "IAEoCzIHLlN0YXR1cxIsCgV2YWx1ZRgCIAEoDjIdLm5ldHdvcmsuRG9tYWlu",
            "U2VjdXJpdHkuVmFsdWUidwodR2V0SXNjc2lOZXR3b3JrUG9ydGFsUmVzcG9u",
            "c2USGwoKcnBjX3N0YXR1cxgBIAEoCzIHLlN0YXR1cxI5ChRpc2NzaV9uZXR3",
            "b3JrX3BvcnRhbBgCIAEoCzIbLm5ldHdvcmsuSXNjc2lOZXR3b3JrUG9ydGFs",
            "IhoKCVRhcmdldElxbhINCgV2YWx1ZRgBIAEoCTLeAgoKTmV0d29ya0FwaRJZ",
            "ChVHZXRTZXJ2aWNlQmluZGluZ0luZm8SFi5nb29nbGUucHJvdG9idWYuRW1w",
            "dHkaJi5uZXR3b3JrLkdldFNlcnZpY2VCaW5kaW5nSW5mb1Jlc3BvbnNlIgAS",
            "SwoOR2V0TmV0d29ya0luZm8SFi5nb29nbGUucHJvdG9idWYuRW1wdHkaHy5u",
            "ZXR3b3JrLkdldE5ldHdvcmtJbmZvUmVzcG9uc2UiABJRChFHZXREb21haW5T",
            "ZWN1cml0eRIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRoiLm5ldHdvcmsuR2V0",
            "RG9tYWluU2VjdXJpdHlSZXNwb25zZSIAElUKFUdldElzY3NpTmV0d29ya1Bv",
            "cnRhbBISLm5ldHdvcmsuVGFyZ2V0SXFuGiYubmV0d29yay5HZXRJc2NzaU5l",
            "dHdvcmtQb3J0YWxSZXNwb25zZSIAQkcKImNvbS5xbmFwLnFhcGkucGx1Z2lu",
            "Lm5ldHdvcmsucHJvdG9QAaoCHlFuYXAuUWFwaS5QbHVnaW4uTmV0d29yay5Q",
            "cm90b2IGcHJvdG8z"));
      // The dependency array must contain every schema this one imports, or building fails. The
      // message entries must follow the same order as the message types in the descriptor, because
      // the message classes look themselves up by index. The two nulls mean no top-level enums or
      // extensions are registered.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Zenratec.Lorvito.Plugin.Network.Proto.NetworkReflection.Descriptor, global::Zenratec.Lorvito.Plugin.Network.Proto.NetworkInterfaceReflection.Descriptor, global::Zenratec.Lorvito.Plugin.Proto.StatusReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.Network.Proto.GetServiceBindingInfoResponse), global::Zenratec.Lorvito.Plugin.Network.Proto.GetServiceBindingInfoResponse.Parser, new[]{ "RpcStatus", "ServiceBinding" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.Network.Proto.GetNetworkInfoResponse), global::Zenratec.Lorvito.Plugin.Network.Proto.GetNetworkInfoResponse.Parser, new[]{ "RpcStatus", "NetworkInterface" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.Network.Proto.GetDomainSecurityResponse), global::Zenratec.Lorvito.Plugin.Network.Proto.GetDomainSecurityResponse.Parser, new[]{ "RpcStatus", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.Network.Proto.GetIscsiNetworkPortalResponse), global::Zenratec.Lorvito.Plugin.Network.Proto.GetIscsiNetworkPortalResponse.Parser, new[]{ "RpcStatus", "IscsiNetworkPortal" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenratec.Lorvito.Plugin.Network.Proto.TargetIqn), global::Zenratec.Lorvito.Plugin.Network.Proto.TargetIqn.Parser, new[]{ "Value" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  ///GetServiceBindingInfoResponse is the RPC response of Network API for getting service binding setting.
  /// </summary>
  public sealed class GetServiceBindingInfoResponse : pb::IMessage<GetServiceBindingInfoResponse>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Holds fields with tags this class does not handle. Equality, hashing, sizing and writing all
    /// include it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// The factory makes a fresh, empty instance for each parse, and the parse then fills it
    /// through InternalMergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetServiceBindingInfoResponse> Parser { get; } = new pb::MessageParser<GetServiceBindingInfoResponse>(() => new GetServiceBindingInfoResponse());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must match this message's position in the registration list in
      // NetworkApiReflection.
      get { return global::Zenratec.Lorvito.Plugin.Network.Proto.NetworkApiReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetServiceBindingInfoResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetServiceBindingInfoResponse(GetServiceBindingInfoResponse other) : this() {
      // Submessages are deep-cloned, so the copy and the source share no mutable state. A null
      // field stays null.
      rpcStatus_ = other.rpcStatus_ != null ? other.rpcStatus_.Clone() : null;
      serviceBinding_ = other.serviceBinding_ != null ? other.serviceBinding_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetServiceBindingInfoResponse Clone() {
      return new GetServiceBindingInfoResponse(this);
    }

    /// <summary>Field number for the "rpc_status" field.</summary>
    public const int RpcStatusFieldNumber = 1;
    private global::Zenratec.Lorvito.Plugin.Proto.Status rpcStatus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Zenratec.Lorvito.Plugin.Proto.Status RpcStatus {
      get { return rpcStatus_; }
      set {
        // Stores the reference as given, without copying it. Setting null clears the field, and a
        // cleared field is not written.
        rpcStatus_ = value;
      }
    }

    /// <summary>Field number for the "service_binding" field.</summary>
    public const int ServiceBindingFieldNumber = 2;
    private global::Zenratec.Lorvito.Plugin.Network.Proto.ServiceBindingInfo serviceBinding_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Zenratec.Lorvito.Plugin.Network.Proto.ServiceBindingInfo ServiceBinding {
      get { return serviceBinding_; }
      set {
        serviceBinding_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetServiceBindingInfoResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetServiceBindingInfoResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and compares non-null submessages by value.
      if (!object.Equals(RpcStatus, other.RpcStatus)) return false;
      if (!object.Equals(ServiceBinding, other.ServiceBinding)) return false;
      // Two messages with the same known fields but different unknown fields are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1, and only fields that are set are mixed in with XOR, so an empty
      // message hashes to 1.
      if (rpcStatus_ != null) hash ^= RpcStatus.GetHashCode();
      if (serviceBinding_ != null) hash ^= ServiceBinding.GetHashCode();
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
      // WriteRawMessage calls back into InternalWriteTo through the IBufferMessage interface.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (rpcStatus_ != null) {
        // Tag 10 is field 1 with the length-delimited wire type, because (1 << 3) | 2 = 10.
        output.WriteRawTag(10);
        output.WriteMessage(RpcStatus);
      }
      if (serviceBinding_ != null) {
        // Tag 18 is field 2 with the length-delimited wire type, because (2 << 3) | 2 = 18.
        output.WriteRawTag(18);
        output.WriteMessage(ServiceBinding);
      }
      // Unknown fields are written after the known ones, so bytes that came in unrecognized go
      // back out.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (rpcStatus_ != null) {
        // This must agree with what InternalWriteTo writes: one tag byte plus the length prefix
        // plus the body. For example, a 5-byte status counts as 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RpcStatus);
      }
      if (serviceBinding_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ServiceBinding);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetServiceBindingInfoResponse other) {
      if (other == null) {
        return;
      }
      // A set submessage in other is merged field by field into this one, not swapped in. An empty
      // target is created first so there is something to merge into.
      if (other.rpcStatus_ != null) {
        if (rpcStatus_ == null) {
          RpcStatus = new global::Zenratec.Lorvito.Plugin.Proto.Status();
        }
        RpcStatus.MergeFrom(other.RpcStatus);
      }
      if (other.serviceBinding_ != null) {
        if (serviceBinding_ == null) {
          ServiceBinding = new global::Zenratec.Lorvito.Plugin.Network.Proto.ServiceBindingInfo();
        }
        ServiceBinding.MergeFrom(other.ServiceBinding);
      }
      // Combines both unknown-field sets. The result stays null only if both sides are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the current message or input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // An unrecognized tag is stored rather than skipped, so the field survives
            // reserialization.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If field 1 appears more than once, the later occurrences merge into the existing
            // status instead of replacing it.
            if (rpcStatus_ == null) {
              RpcStatus = new global::Zenratec.Lorvito.Plugin.Proto.Status();
            }
            input.ReadMessage(RpcStatus);
            break;
          }
          case 18: {
            if (serviceBinding_ == null) {
              ServiceBinding = new global::Zenratec.Lorvito.Plugin.Network.Proto.ServiceBindingInfo();
            }
            input.ReadMessage(ServiceBinding);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///GetNetworkInfoResponse is the RPC response of Network API for getting network information.
  /// </summary>
  public sealed class GetNetworkInfoResponse : pb::IMessage<GetNetworkInfoResponse>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetNetworkInfoResponse> Parser { get; } = new pb::MessageParser<GetNetworkInfoResponse>(() => new GetNetworkInfoResponse());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 must match this message's position in the registration list in
      // NetworkApiReflection.
      get { return global::Zenratec.Lorvito.Plugin.Network.Proto.NetworkApiReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetNetworkInfoResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetNetworkInfoResponse(GetNetworkInfoResponse other) : this() {
      rpcStatus_ = other.rpcStatus_ != null ? other.rpcStatus_.Clone() : null;
      // The list is never null, so it is cloned without a null check, and the copy gets its own
      // list.
      networkInterface_ = other.networkInterface_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetNetworkInfoResponse Clone() {
      return new GetNetworkInfoResponse(this);
    }

    /// <summary>Field number for the "rpc_status" field.</summary>
    public const int RpcStatusFieldNumber = 1;
    private global::Zenratec.Lorvito.Plugin.Proto.Status rpcStatus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Zenratec.Lorvito.Plugin.Proto.Status RpcStatus {
      get { return rpcStatus_; }
      set {
        rpcStatus_ = value;
      }
    }

    /// <summary>Field number for the "network_interface" field.</summary>
    public const int NetworkInterfaceFieldNumber = 2;
    /// <summary>
    /// The codec writes every element with tag 18, so three interfaces produce three separate
    /// tag-18 entries.
    /// </summary>
    private static readonly pb::FieldCodec<global::Zenratec.Lorvito.Plugin.Network.Proto.NetworkInterface> _repeated_networkInterface_codec
        = pb::FieldCodec.ForMessage(18, global::Zenratec.Lorvito.Plugin.Network.Proto.NetworkInterface.Parser);
    /// <summary>
    /// Read-only and never null. Callers change the contents through the getter, and an empty list
    /// writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.Network.Proto.NetworkInterface> networkInterface_ = new pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.Network.Proto.NetworkInterface>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.Network.Proto.NetworkInterface> NetworkInterface {
      get { return networkInterface_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetNetworkInfoResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetNetworkInfoResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(RpcStatus, other.RpcStatus)) return false;
      // RepeatedField equality compares the count and then each element in order.
      if(!networkInterface_.Equals(other.networkInterface_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (rpcStatus_ != null) hash ^= RpcStatus.GetHashCode();
      // The list's hash is always mixed in, even when the list is empty, because the list itself
      // is never null.
      hash ^= networkInterface_.GetHashCode();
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
      if (rpcStatus_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(RpcStatus);
      }
      // Writes one tagged, length-prefixed entry per element, and writes nothing for an empty
      // list.
      networkInterface_.WriteTo(ref output, _repeated_networkInterface_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (rpcStatus_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RpcStatus);
      }
      // The codec adds one tag plus the length-prefixed body for each element, matching what
      // InternalWriteTo writes.
      size += networkInterface_.CalculateSize(_repeated_networkInterface_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetNetworkInfoResponse other) {
      if (other == null) {
        return;
      }
      if (other.rpcStatus_ != null) {
        if (rpcStatus_ == null) {
          RpcStatus = new global::Zenratec.Lorvito.Plugin.Proto.Status();
        }
        RpcStatus.MergeFrom(other.RpcStatus);
      }
      // Appends the other list's entries to this one. Existing entries are kept, so merging twice
      // duplicates them.
      networkInterface_.Add(other.networkInterface_);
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
            if (rpcStatus_ == null) {
              RpcStatus = new global::Zenratec.Lorvito.Plugin.Proto.Status();
            }
            input.ReadMessage(RpcStatus);
            break;
          }
          case 18: {
            // Each tag-18 entry adds one interface, so repeated entries build up the list in the
            // order they are read.
            networkInterface_.AddEntriesFrom(ref input, _repeated_networkInterface_codec);
            break;
          }
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
