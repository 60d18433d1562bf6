/*
 * Carries a list of Announcement messages as one protobuf message that can be read from and
 * written to the wire format. Parser builds an empty instance and fills it through
 * MergeFrom(CodedInputStream), while WriteTo and CalculateSize walk the same list with one shared
 * codec, so the bytes written always match the size reported. The list is the only state; each
 * instance owns it and never replaces it, so callers change entries through Announcements rather
 * than assigning a new list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushAnnouncement : pb::IMessage<PushAnnouncement> {
    /// <summary>
    /// Shared parser whose factory gives each parse a fresh empty message, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<PushAnnouncement> _parser = new pb::MessageParser<PushAnnouncement>(() => new PushAnnouncement());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushAnnouncement> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the schema descriptor by position in CommandsReflection's message list, so this
      // index has to match the message's place in that list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[153]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAnnouncement() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAnnouncement(PushAnnouncement other) : this() {
      // Clone gives the copy its own list, so adding or removing entries on one message does not
      // change the other's list.
      announcements_ = other.announcements_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAnnouncement Clone() {
      return new PushAnnouncement(this);
    }

    /// <summary>Field number for the "announcements" field.</summary>
    public const int AnnouncementsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), so each announcement is written as
    /// its own length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.Announcement> _repeated_announcements_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.Announcement.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.Announcement> announcements_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.Announcement>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.Announcement> Announcements {
      get { return announcements_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushAnnouncement);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushAnnouncement other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares entries pairwise and in order, so the same announcements in a
      // different order are not equal.
      if(!announcements_.Equals(other.announcements_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and mixes in the list hash, so messages that are equal under Equals
      // hash alike.
      hash ^= announcements_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      announcements_.WriteTo(output, _repeated_announcements_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += announcements_.CalculateSize(_repeated_announcements_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushAnnouncement other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces: merging a message with two announcements into one that holds
      // three leaves five.
      announcements_.Add(other.announcements_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; every other tag is dispatched
      // below.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and not kept, so parsing tolerates fields it does not
            // know, but writing the message again leaves them out.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 adds one entry, so announcements spread over many occurrences in the
            // input are joined in the order read.
            announcements_.AddEntriesFrom(input, _repeated_announcements_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
