/*
 * Holds a reply made of one repeated list of AllianceTurrentLogInfo entries and moves it to and
 * from protobuf bytes. The static parser creates an empty instance, and
 * MergeFrom(CodedInputStream) fills it by appending each entry found under tag 10. WriteTo and
 * CalculateSize walk the same list with the same codec, so their byte counts agree. The list is
 * readonly and never null, and an empty list writes nothing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResGetAllianceTurrentLog : pb::IMessage<ResGetAllianceTurrentLog> {
    private static readonly pb::MessageParser<ResGetAllianceTurrentLog> _parser = new pb::MessageParser<ResGetAllianceTurrentLog>(() => new ResGetAllianceTurrentLog());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResGetAllianceTurrentLog> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[370]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGetAllianceTurrentLog() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGetAllianceTurrentLog(ResGetAllianceTurrentLog other) : this() {
      // Cloning the list copies each entry, so the clone's log can change without affecting this
      // one.
      log_ = other.log_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGetAllianceTurrentLog Clone() {
      return new ResGetAllianceTurrentLog(this);
    }

    /// <summary>Field number for the "log" field.</summary>
    public const int LogFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, because each entry is written as a length-prefixed
    /// nested message.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AllianceTurrentLogInfo> _repeated_log_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.AllianceTurrentLogInfo.Parser);
    /// <summary>
    /// Created with the instance and never reassigned, so Log is always a live list that callers
    /// change in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceTurrentLogInfo> log_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceTurrentLogInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceTurrentLogInfo> Log {
      get { return log_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResGetAllianceTurrentLog);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResGetAllianceTurrentLog other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order matters: the same entries in a different order are unequal.
      if(!log_.Equals(other.log_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash follows the list contents, so it changes whenever entries are added or altered.
      hash ^= log_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-length-body record per entry; an empty list adds no bytes.
      log_.WriteTo(output, _repeated_log_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Uses the same codec as WriteTo, so the sum counts each entry's tag, length prefix and
      // body.
      size += log_.CalculateSize(_repeated_log_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResGetAllianceTurrentLog other) {
      if (other == null) {
        return;
      }
      // Appends the other log's entries after this one's instead of replacing them.
      log_.Add(other.log_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and discarded.
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 adds one entry, so entries already present are kept and
            // the list grows.
            log_.AddEntriesFrom(input, _repeated_log_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
