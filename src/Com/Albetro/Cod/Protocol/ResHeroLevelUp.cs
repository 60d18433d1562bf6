/*
 * Wraps one optional ProtoHero sub-message as field 1 and converts it to and from the protocol
 * buffer wire format. Parser creates an empty instance and hands it to
 * MergeFrom(CodedInputStream). WriteTo emits the hero, and CalculateSize predicts exactly those
 * bytes. A null hero_ is the only marker of absence, so each method checks it before it uses Hero,
 * and an empty message serialises to zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResHeroLevelUp : pb::IMessage<ResHeroLevelUp> {
    private static readonly pb::MessageParser<ResHeroLevelUp> _parser = new pb::MessageParser<ResHeroLevelUp>(() => new ResHeroLevelUp());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResHeroLevelUp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is taken by its index in the message list of CommandsReflection.Descriptor,
      // so it relies on that list keeping its order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[416]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResHeroLevelUp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResHeroLevelUp(ResHeroLevelUp other) : this() {
      // The hero is deep-copied through its own Clone, so changing the copy's hero never affects
      // other. A null hero stays null.
      Hero = other.hero_ != null ? other.Hero.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResHeroLevelUp Clone() {
      return new ResHeroLevelUp(this);
    }

    /// <summary>Field number for the "hero" field.</summary>
    public const int HeroFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.ProtoHero hero_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ProtoHero Hero {
      get { return hero_; }
      set {
        // The reference is stored as given, with no copy and no null check. Later changes the
        // caller makes to that ProtoHero show up here.
        hero_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResHeroLevelUp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResHeroLevelUp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Hero, other.Hero)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash stays 1 when there is no hero, and is otherwise 1 XOR the hero's own hash, which
      // matches Equals comparing heroes by value.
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
        // 10 is (1 << 3) | 2, meaning field 1 with the length-delimited wire type, so a varint
        // length precedes the hero's bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Hero);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (hero_ != null) {
        // For a hero that serialises to 20 bytes, the size is 1 tag byte + 1 length byte + 20 =
        // 22.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Hero);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResHeroLevelUp other) {
      if (other == null) {
        return;
      }
      if (other.hero_ != null) {
        if (hero_ == null) {
          // A fresh ProtoHero is made so that merging never writes into other's hero or shares it.
          hero_ = new global::Com.Albetro.Cod.Protocol.ProtoHero();
        }
        // The merge is field by field, so values in this hero that other leaves unset are kept.
        Hero.MergeFrom(other.Hero);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields this message does not know are skipped and discarded rather than raising an
            // error.
            input.SkipLastField();
            break;
          case 10: {
            if (hero_ == null) {
              hero_ = new global::Com.Albetro.Cod.Protocol.ProtoHero();
            }
            // The hero is read into the existing instance, so two occurrences of field 1 in one
            // input are merged, not replaced.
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
