/*
 * Two protobuf messages are defined here: SnapSyncJob, which carries one string, and
 * GetSnapSyncJobListResponse, which pairs an optional Status with a repeated list of SnapSyncJob
 * entries. Each message writes itself with WriteTo, predicts its byte count with CalculateSize,
 * and reads itself with MergeFrom(CodedInputStream). The tag numbers in those three methods must
 * agree, because each tag is (field number << 3) | wire type. Fields with tags the parser does not
 * know are kept in _unknownFields and written back out, so a read-then-write round trip preserves
 * them. The response message parses and writes its job entries through a shared codec that is
 * built on SnapSyncJob.Parser.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenratec.Lorvito.Plugin.App.Proto {

  #region Messages
  public sealed class SnapSyncJob : pb::IMessage<SnapSyncJob>
      , pb::IMessage
  {
    /// <summary>
    /// Shared parser whose factory creates an empty message that MergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<SnapSyncJob> _parser = new pb::MessageParser<SnapSyncJob>(() => new SnapSyncJob());
    /// <summary>
    /// This stays null until an unrecognised tag is read or a merge supplies one, which is why
    /// every use checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<SnapSyncJob> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 binds this class to the first message type in the reflection descriptor, so the
      // order of types there must stay aligned with these classes.
      get { return global::Zenratec.Lorvito.Plugin.App.Proto.SnapsyncApiReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public SnapSyncJob() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public SnapSyncJob(SnapSyncJob other) : this() {
      sourceDrive_ = other.sourceDrive_;
      // Strings are immutable, so sharing one is harmless, but the unknown-field set is cloned so
      // the two copies never share mutable state.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public SnapSyncJob Clone() {
      return new SnapSyncJob(this);
    }

    /// <summary>Field number for the "source_drive" field.</summary>
    public const int SourceDriveFieldNumber = 1;
    /// <summary>
    /// The proto3 default is the empty string and the setter rejects null through CheckNotNull, so
    /// the Length checks elsewhere never see null.
    /// </summary>
    private string sourceDrive_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string SourceDrive {
      get { return sourceDrive_; }
      set {
        sourceDrive_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as SnapSyncJob);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(SnapSyncJob other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SourceDrive != other.SourceDrive) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // An empty drive leaves the hash at 1, which matches Equals treating two empty drives as
      // equal.
      if (SourceDrive.Length != 0) hash ^= SourceDrive.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty string is omitted, as proto3 does with defaults, so a reader leaves the value at
      // "".
      if (SourceDrive.Length != 0) {
        // Tag 10 is field 1 shifted left by 3, combined with wire type 2 (length-delimited), and
        // it must match case 10 in MergeFrom.
        output.WriteRawTag(10);
        output.WriteString(SourceDrive);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (SourceDrive.Length != 0) {
        // The 1 counts the one-byte tag, and ComputeStringSize adds the length prefix plus the
        // UTF-8 bytes, so "C:" gives 1 + 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SourceDrive);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(SnapSyncJob other) {
      if (other == null) {
        return;
      }
      // Only a non-empty value overwrites the current one, so merging a default message keeps the
      // existing drive.
      if (other.SourceDrive.Length != 0) {
        SourceDrive = other.SourceDrive;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are stored rather than dropped, so WriteTo can emit them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            SourceDrive = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed class GetSnapSyncJobListResponse : pb::IMessage<GetSnapSyncJobListResponse>
      , pb::IMessage
  {
    private static readonly pb::MessageParser<GetSnapSyncJobListResponse> _parser = new pb::MessageParser<GetSnapSyncJobListResponse>(() => new GetSnapSyncJobListResponse());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<GetSnapSyncJobListResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 ties this class to the second message type in the reflection descriptor.
      get { return global::Zenratec.Lorvito.Plugin.App.Proto.SnapsyncApiReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetSnapSyncJobListResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetSnapSyncJobListResponse(GetSnapSyncJobListResponse other) : this() {
      // The Status is deep-cloned when present, and the job list is cloned rather than shared.
      rpcStatus_ = other.rpcStatus_ != null ? other.rpcStatus_.Clone() : null;
      job_ = other.job_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetSnapSyncJobListResponse Clone() {
      return new GetSnapSyncJobListResponse(this);
    }

    /// <summary>Field number for the "RpcStatus" field.</summary>
    public const int RpcStatusFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent, and WriteTo and CalculateSize skip it in that case. The
    /// setter also accepts null.
    /// </summary>
    private global::Zenratec.Lorvito.Plugin.Proto.Status rpcStatus_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::Zenratec.Lorvito.Plugin.Proto.Status RpcStatus {
      get { return rpcStatus_; }
      set {
        rpcStatus_ = value;
      }
    }

    /// <summary>Field number for the "job" field.</summary>
    public const int JobFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2. The one codec is shared by WriteTo, CalculateSize and
    /// AddEntriesFrom, and it uses SnapSyncJob.Parser for each element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Zenratec.Lorvito.Plugin.App.Proto.SnapSyncJob> _repeated_job_codec
        = pb::FieldCodec.ForMessage(18, global::Zenratec.Lorvito.Plugin.App.Proto.SnapSyncJob.Parser);
    /// <summary>
    /// The list is readonly and has no setter, so callers add to it or clear it in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.App.Proto.SnapSyncJob> job_ = new pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.App.Proto.SnapSyncJob>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    public pbc::RepeatedField<global::Zenratec.Lorvito.Plugin.App.Proto.SnapSyncJob> Job {
      get { return job_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as GetSnapSyncJobListResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(GetSnapSyncJobListResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles a null Status on either side without throwing.
      if (!object.Equals(RpcStatus, other.RpcStatus)) return false;
      if(!job_.Equals(other.job_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (rpcStatus_ != null) hash ^= RpcStatus.GetHashCode();
      hash ^= job_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (rpcStatus_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(RpcStatus);
      }
      // Each job is written as its own tag-18 entry, and an empty list writes nothing.
      job_.WriteTo(output, _repeated_job_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (rpcStatus_ != null) {
        // This counts one tag byte plus the length prefix and the encoded size of the Status.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RpcStatus);
      }
      size += job_.CalculateSize(_repeated_job_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(GetSnapSyncJobListResponse other) {
      if (other == null) {
        return;
      }
      // A present Status is merged into the existing one field by field, and a new one is created
      // only when this message has none.
      if (other.rpcStatus_ != null) {
        if (rpcStatus_ == null) {
          RpcStatus = new global::Zenratec.Lorvito.Plugin.Proto.Status();
        }
        RpcStatus.MergeFrom(other.RpcStatus);
      }
      // Merging appends the other message's jobs, so the lists are concatenated and duplicates are
      // kept.
      job_.Add(other.job_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Repeated occurrences of field 1 merge into the same Status instead of replacing it.
            if (rpcStatus_ == null) {
              RpcStatus = new global::Zenratec.Lorvito.Plugin.Proto.Status();
            }
            input.ReadMessage(RpcStatus);
            break;
          }
          case 18: {
            // Each tag-18 occurrence is decoded through the codec and appended to the list.
            job_.AddEntriesFrom(input, _repeated_job_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
