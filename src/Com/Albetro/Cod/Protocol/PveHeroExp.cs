/*
 * Carries a nested ProtoHero together with an int Exp as a protobuf message and moves it to and
 * from the wire format. The hero is the only reference-typed field. It stays null until it is set,
 * parsed or merged, and every method checks it before use. WriteTo, CalculateSize and the stream
 * MergeFrom treat it as a length-prefixed submessage. Both merge paths merge into any hero already
 * present rather than replacing it. Exp follows the usual rule that zero is neither written nor
 * copied.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PveHeroExp : pb::IMessage<PveHeroExp> {
    private static readonly pb::MessageParser<PveHeroExp> _parser = new pb::MessageParser<PveHeroExp>(() => new PveHeroExp());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PveHeroExp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[141]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PveHeroExp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PveHeroExp(PveHeroExp other) : this() {
      // The hero is copied through its own Clone rather than shared by reference, and a null hero
      // stays null.
      HeroInfo = other.heroInfo_ != null ? other.HeroInfo.Clone() : null;
      exp_ = other.exp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PveHeroExp Clone() {
      return new PveHeroExp(this);
    }

    /// <summary>Field number for the "heroInfo" field.</summary>
    public const int HeroInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.ProtoHero heroInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ProtoHero HeroInfo {
      get { return heroInfo_; }
      // Assigning null clears the field, after which WriteTo and CalculateSize leave it out.
      set {
        heroInfo_ = value;
      }
    }

    /// <summary>Field number for the "exp" field.</summary>
    public const int ExpFieldNumber = 2;
    private int exp_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PveHeroExp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PveHeroExp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two null heroes as equal and a single null as different before it
      // falls back to ProtoHero's own Equals.
      if (!object.Equals(HeroInfo, other.HeroInfo)) return false;
      if (Exp != other.Exp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A null hero adds nothing, but a present hero with all default values still changes the
      // hash, so Equals and GetHashCode both tell a null hero apart from an empty one.
      if (heroInfo_ != null) hash ^= HeroInfo.GetHashCode();
      if (Exp != 0) hash ^= Exp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (heroInfo_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited); WriteMessage writes the hero's
        // length and then its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(HeroInfo);
      }
      if (Exp != 0) {
        // Tag 16 is field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(Exp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (heroInfo_ != null) {
        // ComputeMessageSize covers the length prefix and the body, and one more byte is added for
        // the tag, so an empty hero still costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeroInfo);
      }
      if (Exp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Exp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PveHeroExp other) {
      if (other == null) {
        return;
      }
      if (other.heroInfo_ != null) {
        // A missing hero is created first, so the other hero's fields merge into it instead of the
        // reference being shared.
        if (heroInfo_ == null) {
          heroInfo_ = new global::Com.Albetro.Cod.Protocol.ProtoHero();
        }
        HeroInfo.MergeFrom(other.HeroInfo);
      }
      if (other.Exp != 0) {
        Exp = other.Exp;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept.
            input.SkipLastField();
            break;
          case 10: {
            // Repeated occurrences of field 1 all merge into the same hero instead of replacing
            // it, which matches MergeFrom(PveHeroExp).
            if (heroInfo_ == null) {
              heroInfo_ = new global::Com.Albetro.Cod.Protocol.ProtoHero();
            }
            input.ReadMessage(heroInfo_);
            break;
          }
          case 16: {
            // Later values of field 2 overwrite earlier ones.
            Exp = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
