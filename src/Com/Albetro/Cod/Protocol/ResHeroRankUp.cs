/*
 * Holds a single optional ProtoHero as field 1, readable from and writable to protocol buffer wire
 * bytes. Parsing runs from Parser through MergeFrom(CodedInputStream), and output runs through
 * WriteTo, with CalculateSize matching it exactly. hero_ is the only state, and null means the
 * field is absent, in which case no bytes are written. Copying, equality and merging all pass the
 * work down to ProtoHero's own Clone, Equals and MergeFrom.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResHeroRankUp : pb::IMessage<ResHeroRankUp> {
    private static readonly pb::MessageParser<ResHeroRankUp> _parser = new pb::MessageParser<ResHeroRankUp>(() => new ResHeroRankUp());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResHeroRankUp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index picks this type from the message list of CommandsReflection.Descriptor by
      // position, not by name.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[417]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResHeroRankUp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResHeroRankUp(ResHeroRankUp other) : this() {
      // The hero is cloned, never shared, so the new message can be changed without touching
      // other.
      Hero = other.hero_ != null ? other.Hero.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResHeroRankUp Clone() {
      return new ResHeroRankUp(this);
    }

    /// <summary>Field number for the "hero" field.</summary>
    public const int HeroFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.ProtoHero hero_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ProtoHero Hero {
      get { return hero_; }
      set {
        // No copy is taken: the caller and this message hold the same ProtoHero, and null clears
        // the field.
        hero_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResHeroRankUp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResHeroRankUp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null heroes as equal and otherwise defers to ProtoHero.Equals.
      if (!object.Equals(Hero, other.Hero)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With no hero the hash is the constant 1, so all empty messages hash alike, just as they
      // compare equal.
      if (hero_ != null) hash ^= Hero.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (hero_ != null) {
        // Tag 10 is field 1 shifted left three bits, ORed with wire type 2, the length-delimited
        // type.
        output.WriteRawTag(10);
        output.WriteMessage(Hero);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (hero_ != null) {
        // The size is one tag byte, then ComputeMessageSize, which adds the length prefix to the
        // hero's size. A 200-byte hero needs a 2-byte prefix, giving 203.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Hero);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResHeroRankUp other) {
      if (other == null) {
        return;
      }
      if (other.hero_ != null) {
        if (hero_ == null) {
          // The target hero is created empty when missing so that other's values are copied in,
          // not referenced.
          hero_ = new global::Com.Albetro.Cod.Protocol.ProtoHero();
        }
        // Only the fields other sets are taken over, and the remaining ones in this hero stay as
        // they were.
        Hero.MergeFrom(other.Hero);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, so input with extra fields still parses, but those fields
            // are lost.
            input.SkipLastField();
            break;
          case 10: {
            if (hero_ == null) {
              hero_ = new global::Com.Albetro.Cod.Protocol.ProtoHero();
            }
            // ReadMessage merges into hero_, so a repeated field 1 combines its contents with the
            // earlier one.
            input.ReadMessage(hero_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
