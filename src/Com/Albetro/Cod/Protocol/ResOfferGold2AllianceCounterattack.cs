/*
 * Holds a reply whose only content is an optional AllianceCounterattackInfo message, and converts
 * it to and from the protobuf wire format. Parsing goes through the static Parser into
 * MergeFrom(CodedInputStream). Output goes through WriteTo, which CalculateSize sizes in advance.
 * A null Info means the field is absent: nothing is written for it, it adds nothing to the hash,
 * and two messages whose Info is null compare equal.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResOfferGold2AllianceCounterattack : pb::IMessage<ResOfferGold2AllianceCounterattack> {
    private static readonly pb::MessageParser<ResOfferGold2AllianceCounterattack> _parser = new pb::MessageParser<ResOfferGold2AllianceCounterattack>(() => new ResOfferGold2AllianceCounterattack());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResOfferGold2AllianceCounterattack> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[378]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResOfferGold2AllianceCounterattack() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResOfferGold2AllianceCounterattack(ResOfferGold2AllianceCounterattack other) : this() {
      // A null Info stays null in the copy; a present one is replaced in the copy by the result of
      // Info.Clone() instead of the same reference.
      Info = other.info_ != null ? other.Info.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResOfferGold2AllianceCounterattack Clone() {
      return new ResOfferGold2AllianceCounterattack(this);
    }

    /// <summary>Field number for the "info" field.</summary>
    public const int InfoFieldNumber = 1;
    /// <summary>
    /// The setter stores whatever it is given, including null, which makes the field absent.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.AllianceCounterattackInfo info_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.AllianceCounterattackInfo Info {
      get { return info_; }
      set {
        info_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResOfferGold2AllianceCounterattack);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResOfferGold2AllianceCounterattack other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Info, other.Info)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starting at 1 and skipping a null Info gives every empty message the hash 1, consistent
      // with Equals treating all such messages as equal.
      if (info_ != null) hash ^= Info.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (info_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited); WriteMessage writes the nested
        // message's length and then its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Info);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (info_ != null) {
        // A present but empty Info still costs 2 bytes, one for the tag and one for the zero
        // length, so on the wire an empty Info differs from a null one.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Info);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResOfferGold2AllianceCounterattack other) {
      if (other == null) {
        return;
      }
      if (other.info_ != null) {
        if (info_ == null) {
          // The nested instance is created only when missing and is then merged into. Values
          // already in Info survive wherever the other message leaves defaults.
          info_ = new global::Com.Albetro.Cod.Protocol.AllianceCounterattackInfo();
        }
        Info.MergeFrom(other.Info);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 10 is skipped, so fields this type does not declare are dropped.
            input.SkipLastField();
            break;
          case 10: {
            // A second tag 10 in the stream merges into the instance built by the first occurrence
            // instead of replacing it.
            if (info_ == null) {
              info_ = new global::Com.Albetro.Cod.Protocol.AllianceCounterattackInfo();
            }
            input.ReadMessage(info_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
