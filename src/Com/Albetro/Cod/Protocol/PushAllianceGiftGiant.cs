/*
 * Defines three Protocol Buffers messages built from two nested types, PBAllianceGiftGiant and
 * PBAllianceGiftCommon. The first holds one optional PBAllianceGiftGiant, the second holds that
 * optional value plus a list of PBAllianceGiftCommon, and the third holds only such a list. Each
 * type's static parser creates an empty instance and fills it through MergeFrom(CodedInputStream),
 * while WriteTo and CalculateSize must stay in step over the same fields and tags. The shared list
 * type sits at field 2 in the second message but at field 1 in the third, so their tags differ and
 * one message's bytes cannot be parsed as the other.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  /// <summary>
  /// Field 1 is a single PBAllianceGiftGiant that may be null. Null means absent, and every method
  /// below checks for it before use.
  /// </summary>
  public sealed class PushAllianceGiftGiant : pb::IMessage<PushAllianceGiftGiant> {
    private static readonly pb::MessageParser<PushAllianceGiftGiant> _parser = new pb::MessageParser<PushAllianceGiftGiant>(() => new PushAllianceGiftGiant());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushAllianceGiftGiant> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[483]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceGiftGiant() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceGiftGiant(PushAllianceGiftGiant other) : this() {
      // The nested value is cloned, so the copy and the source never share a PBAllianceGiftGiant.
      // A null source stays null.
      AllianceGiftGiant = other.allianceGiftGiant_ != null ? other.AllianceGiftGiant.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceGiftGiant Clone() {
      return new PushAllianceGiftGiant(this);
    }

    /// <summary>Field number for the "allianceGiftGiant" field.</summary>
    public const int AllianceGiftGiantFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.PBAllianceGiftGiant allianceGiftGiant_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PBAllianceGiftGiant AllianceGiftGiant {
      get { return allianceGiftGiant_; }
      // The setter keeps the caller's reference without copying it, and accepting null clears the
      // field.
      set {
        allianceGiftGiant_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushAllianceGiftGiant);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushAllianceGiftGiant other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal; otherwise it uses
      // PBAllianceGiftGiant's own Equals.
      if (!object.Equals(AllianceGiftGiant, other.AllianceGiftGiant)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An absent value leaves the hash at 1.
      if (allianceGiftGiant_ != null) hash ^= AllianceGiftGiant.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is (1 << 3) | 2: field 1, length-delimited. Nothing is written when the field is
      // null.
      if (allianceGiftGiant_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(AllianceGiftGiant);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (allianceGiftGiant_ != null) {
        // One tag byte plus the length-prefixed body size. A 12-byte body gives 1 + 1 + 12 = 14
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AllianceGiftGiant);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushAllianceGiftGiant other) {
      if (other == null) {
        return;
      }
      if (other.allianceGiftGiant_ != null) {
        // A missing target is created first so the other message's fields can be merged into it
        // without sharing its instance.
        if (allianceGiftGiant_ == null) {
          allianceGiftGiant_ = new global::Com.Albetro.Cod.Protocol.PBAllianceGiftGiant();
        }
        AllianceGiftGiant.MergeFrom(other.AllianceGiftGiant);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // If tag 10 repeats, later occurrences merge into the same instance rather than
            // replacing it.
            if (allianceGiftGiant_ == null) {
              allianceGiftGiant_ = new global::Com.Albetro.Cod.Protocol.PBAllianceGiftGiant();
            }
            input.ReadMessage(allianceGiftGiant_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Field 1 is an optional PBAllianceGiftGiant and field 2 a list of PBAllianceGiftCommon. The
  /// list is readonly and never null, while the single value may be null.
  /// </summary>
  public sealed class ResAllianceGiftCommanList : pb::IMessage<ResAllianceGiftCommanList> {
    private static readonly pb::MessageParser<ResAllianceGiftCommanList> _parser = new pb::MessageParser<ResAllianceGiftCommanList>(() => new ResAllianceGiftCommanList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResAllianceGiftCommanList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[484]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAllianceGiftCommanList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAllianceGiftCommanList(ResAllianceGiftCommanList other) : this() {
      // The single value is cloned or stays null, and the list is given its own copy, so changes
      // to the clone do not reach the source.
      AllianceGiftGiant = other.allianceGiftGiant_ != null ? other.AllianceGiftGiant.Clone() : null;
      allianceGiftCommons_ = other.allianceGiftCommons_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAllianceGiftCommanList Clone() {
      return new ResAllianceGiftCommanList(this);
    }

    /// <summary>Field number for the "allianceGiftGiant" field.</summary>
    public const int AllianceGiftGiantFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.PBAllianceGiftGiant allianceGiftGiant_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PBAllianceGiftGiant AllianceGiftGiant {
      get { return allianceGiftGiant_; }
      set {
        allianceGiftGiant_ = value;
      }
    }

    /// <summary>Field number for the "allianceGiftCommons" field.</summary>
    public const int AllianceGiftCommonsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2: field 2, length-delimited. If it were 10, the entries would
    /// collide with the single field above.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.PBAllianceGiftCommon> _repeated_allianceGiftCommons_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.PBAllianceGiftCommon.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PBAllianceGiftCommon> allianceGiftCommons_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PBAllianceGiftCommon>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PBAllianceGiftCommon> AllianceGiftCommons {
      get { return allianceGiftCommons_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResAllianceGiftCommanList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResAllianceGiftCommanList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields must match: the single value through object.Equals, which handles null, and
      // the list element by element in order.
      if (!object.Equals(AllianceGiftGiant, other.AllianceGiftGiant)) return false;
      if(!allianceGiftCommons_.Equals(other.allianceGiftCommons_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The single value's hash is folded in only when present, and the list hash always is.
      if (allianceGiftGiant_ != null) hash ^= AllianceGiftGiant.GetHashCode();
      hash ^= allianceGiftCommons_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Field 1 is written before the list, matching field-number order. A reader accepts either
      // order, because the switch below dispatches on each tag.
      if (allianceGiftGiant_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(AllianceGiftGiant);
      }
      allianceGiftCommons_.WriteTo(output, _repeated_allianceGiftCommons_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each part of this sum mirrors one write in WriteTo. Leaving either part out would make the
      // computed size disagree with the bytes actually written.
      if (allianceGiftGiant_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AllianceGiftGiant);
      }
      size += allianceGiftCommons_.CalculateSize(_repeated_allianceGiftCommons_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResAllianceGiftCommanList other) {
      if (other == null) {
        return;
      }
      // The single value is merged into a new or existing target, and then the other list's
      // entries are appended after this one's.
      if (other.allianceGiftGiant_ != null) {
        if (allianceGiftGiant_ == null) {
          allianceGiftGiant_ = new global::Com.Albetro.Cod.Protocol.PBAllianceGiftGiant();
        }
        AllianceGiftGiant.MergeFrom(other.AllianceGiftGiant);
      }
      allianceGiftCommons_.Add(other.allianceGiftCommons_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 10 fills the single field, merging repeated occurrences into one instance.
          case 10: {
            if (allianceGiftGiant_ == null) {
              allianceGiftGiant_ = new global::Com.Albetro.Cod.Protocol.PBAllianceGiftGiant();
            }
            input.ReadMessage(allianceGiftGiant_);
            break;
          }
          // Each tag 18 record appends one common entry. Unknown tags fall to the default and are
          // dropped.
          case 18: {
            allianceGiftCommons_.AddEntriesFrom(input, _repeated_allianceGiftCommons_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Field 1 is a list of PBAllianceGiftCommon and the only content. The readonly list is never
  /// null, and an empty list encodes as zero bytes.
  /// </summary>
  public sealed class ResOpenAllianceGift : pb::IMessage<ResOpenAllianceGift> {
    private static readonly pb::MessageParser<ResOpenAllianceGift> _parser = new pb::MessageParser<ResOpenAllianceGift>(() => new ResOpenAllianceGift());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResOpenAllianceGift> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[485]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResOpenAllianceGift() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResOpenAllianceGift(ResOpenAllianceGift other) : this() {
      // The copy owns a separate list, so the source's entries are unaffected by changes to the
      // clone's list.
      allianceGiftCommons_ = other.allianceGiftCommons_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResOpenAllianceGift Clone() {
      return new ResOpenAllianceGift(this);
    }

    /// <summary>Field number for the "allianceGiftCommons" field.</summary>
    public const int AllianceGiftCommonsFieldNumber = 1;
    /// <summary>
    /// Here the list is field 1, so its tag is (1 &lt;&lt; 3) | 2 = 10, not the 18 used for the
    /// same type in ResAllianceGiftCommanList.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.PBAllianceGiftCommon> _repeated_allianceGiftCommons_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.PBAllianceGiftCommon.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PBAllianceGiftCommon> allianceGiftCommons_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PBAllianceGiftCommon>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PBAllianceGiftCommon> AllianceGiftCommons {
      get { return allianceGiftCommons_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResOpenAllianceGift);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResOpenAllianceGift other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists compare element by element in order, so reordered entries make the messages unequal.
      if(!allianceGiftCommons_.Equals(other.allianceGiftCommons_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= allianceGiftCommons_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Entries are written in list order, each as its own tag-10 record.
      allianceGiftCommons_.WriteTo(output, _repeated_allianceGiftCommons_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each entry costs one tag byte, a varint length and its body. Two 8-byte entries give 2 ×
      // (1 + 1 + 8) = 20 bytes.
      size += allianceGiftCommons_.CalculateSize(_repeated_allianceGiftCommons_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResOpenAllianceGift other) {
      if (other == null) {
        return;
      }
      // The other message's entries are appended, and duplicates are kept.
      allianceGiftCommons_.Add(other.allianceGiftCommons_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Every tag 10 record appends one entry, so entries spread across the stream all
            // accumulate in arrival order.
            allianceGiftCommons_.AddEntriesFrom(input, _repeated_allianceGiftCommons_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
