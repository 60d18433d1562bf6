/*
 * Wraps a single list of ApplyInfo entries, field 1, for protobuf binary transfer. Parsing appends
 * each tag-10 record to the list, and writing emits one tagged, length-prefixed record per entry.
 * An empty list therefore produces a zero-length message. Copying, equality and hashing all come
 * down to that list, so two instances are equal exactly when their lists hold equal entries in the
 * same order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResApplyList : pb::IMessage<ResApplyList> {
    private static readonly pb::MessageParser<ResApplyList> _parser = new pb::MessageParser<ResApplyList>(() => new ResApplyList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResApplyList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is taken by position from CommandsReflection.Descriptor.MessageTypes, and
      // reflection and JSON output depend on it.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[346]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResApplyList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResApplyList(ResApplyList other) : this() {
      // The list is cloned rather than shared, so the copy can be edited without affecting the
      // source.
      applyInfos_ = other.applyInfos_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResApplyList Clone() {
      return new ResApplyList(this);
    }

    /// <summary>Field number for the "applyInfos" field.</summary>
    public const int ApplyInfosFieldNumber = 1;
    /// <summary>
    /// Tag 10 is 1 &lt;&lt; 3 | 2, meaning field 1 as a length-delimited message, and it must match
    /// case 10 in MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ApplyInfo> _repeated_applyInfos_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.ApplyInfo.Parser);
    /// <summary>
    /// This readonly list is never replaced; all changes, including merges and parsing, go into
    /// this same instance.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ApplyInfo> applyInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ApplyInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ApplyInfo> ApplyInfos {
      get { return applyInfos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResApplyList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResApplyList other) {
      // A null argument, or one from Equals(object) that was of another type, counts as unequal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!applyInfos_.Equals(other.applyInfos_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only the list feeds the hash, matching Equals, which compares nothing else.
      int hash = 1;
      hash ^= applyInfos_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each entry is written as tag 10, a length varint and the entry bytes, and nothing is
      // written for an empty list.
      applyInfos_.WriteTo(output, _repeated_applyInfos_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums, for each entry, its tag byte, length prefix and entry size, which matches what
      // WriteTo emits.
      size += applyInfos_.CalculateSize(_repeated_applyInfos_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResApplyList other) {
      if (other == null) {
        return;
      }
      // Appends the entries of other after the existing ones; nothing is removed, and a null other
      // changes nothing.
      applyInfos_.Add(other.applyInfos_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 10 are skipped, so input carrying extra fields still parses.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record adds entries, so repeated records build up the list in stream
            // order.
            applyInfos_.AddEntriesFrom(input, _repeated_applyInfos_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
