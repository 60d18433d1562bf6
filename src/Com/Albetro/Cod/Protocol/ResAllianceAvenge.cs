/*
 * Carries a TileCoordinate in AtkPlayerPosition and a boolean named Loacte as protobuf fields 1
 * and 2, implementing serialization, parsing, merging and equality through the Google.Protobuf
 * message interface. The position uses null to mean absent and is created on demand by either
 * MergeFrom, while the flag uses false as its unset value. Parser creates an empty instance and
 * fills it from the stream. WriteTo emits field 1 before field 2, and CalculateSize must count
 * exactly the bytes WriteTo emits.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResAllianceAvenge : pb::IMessage<ResAllianceAvenge> {
    private static readonly pb::MessageParser<ResAllianceAvenge> _parser = new pb::MessageParser<ResAllianceAvenge>(() => new ResAllianceAvenge());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResAllianceAvenge> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 344 of the Commands descriptor's message list must match this message.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[344]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAllianceAvenge() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAllianceAvenge(ResAllianceAvenge other) : this() {
      // The position is taken through TileCoordinate.Clone with null kept as null, and the bool is
      // copied by value.
      AtkPlayerPosition = other.atkPlayerPosition_ != null ? other.AtkPlayerPosition.Clone() : null;
      loacte_ = other.loacte_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAllianceAvenge Clone() {
      return new ResAllianceAvenge(this);
    }

    /// <summary>Field number for the "atkPlayerPosition" field.</summary>
    public const int AtkPlayerPositionFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.TileCoordinate atkPlayerPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TileCoordinate AtkPlayerPosition {
      get { return atkPlayerPosition_; }
      set {
        atkPlayerPosition_ = value;
      }
    }

    /// <summary>Field number for the "loacte" field.</summary>
    public const int LoacteFieldNumber = 2;
    /// <summary>
    /// False is both the default and the unset value, so false is never sent, and merging cannot
    /// turn a true back to false.
    /// </summary>
    private bool loacte_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Loacte {
      get { return loacte_; }
      set {
        loacte_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResAllianceAvenge);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResAllianceAvenge other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two null positions count as equal, and after that the flags must match.
      if (!object.Equals(AtkPlayerPosition, other.AtkPlayerPosition)) return false;
      if (Loacte != other.Loacte) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (atkPlayerPosition_ != null) hash ^= AtkPlayerPosition.GetHashCode();
      // Only a true flag adds its hash, which keeps an all-default message at hash 1.
      if (Loacte != false) hash ^= Loacte.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (atkPlayerPosition_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(AtkPlayerPosition);
      }
      if (Loacte != false) {
        // Tag 16 is field 2 as a varint, and true goes out as the single byte 1.
        output.WriteRawTag(16);
        output.WriteBool(Loacte);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (atkPlayerPosition_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AtkPlayerPosition);
      }
      if (Loacte != false) {
        // A bool is always one varint byte, so a true flag costs one tag byte plus one value byte.
        // With no position and a true flag, the whole message is 2 bytes.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResAllianceAvenge other) {
      if (other == null) {
        return;
      }
      if (other.atkPlayerPosition_ != null) {
        if (atkPlayerPosition_ == null) {
          atkPlayerPosition_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        // The nested merge keeps any field of this position that other's position leaves unset.
        AtkPlayerPosition.MergeFrom(other.AtkPlayerPosition);
      }
      if (other.Loacte != false) {
        Loacte = other.Loacte;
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
            // A position sent more than once is merged into one instance rather than replaced.
            if (atkPlayerPosition_ == null) {
              atkPlayerPosition_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            input.ReadMessage(atkPlayerPosition_);
            break;
          }
          case 16: {
            // A later tag 16 overrides an earlier one.
            Loacte = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
