/*
 * Holds one army's combat attributes as a protocol buffers message: an int ArmyConfigId and three
 * float fields, Atk, Def and Hp. Values set through the properties become bytes through
 * CalculateSize and WriteTo, and come back through the static Parser, which calls
 * MergeFrom(CodedInputStream). MergeFrom(PvpArmyAttributeInfo) folds another instance into this
 * one. Every field follows proto3 default rules: a zero is never written, never copied by a merge
 * and never hashed, so an unset field and a field set to zero look the same.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PvpArmyAttributeInfo : pb::IMessage<PvpArmyAttributeInfo> {
    /// <summary>
    /// A single parser is shared by all callers. Its factory makes an empty instance, and
    /// MergeFrom(CodedInputStream) then fills it, so parsing always starts from all-zero fields.
    /// </summary>
    private static readonly pb::MessageParser<PvpArmyAttributeInfo> _parser = new pb::MessageParser<PvpArmyAttributeInfo>(() => new PvpArmyAttributeInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PvpArmyAttributeInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by position in ModelsReflection's list of message types,
      // so the index has to follow the order of messages there.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[139]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpArmyAttributeInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpArmyAttributeInfo(PvpArmyAttributeInfo other) : this() {
      // All four fields are value types, so copying them one by one gives a fully independent
      // instance.
      armyConfigId_ = other.armyConfigId_;
      atk_ = other.atk_;
      def_ = other.def_;
      hp_ = other.hp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpArmyAttributeInfo Clone() {
      return new PvpArmyAttributeInfo(this);
    }

    /// <summary>Field number for the "armyConfigId" field.</summary>
    public const int ArmyConfigIdFieldNumber = 1;
    private int armyConfigId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ArmyConfigId {
      get { return armyConfigId_; }
      set {
        armyConfigId_ = value;
      }
    }

    /// <summary>Field number for the "atk" field.</summary>
    public const int AtkFieldNumber = 2;
    private float atk_ = 0F;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Atk {
      get { return atk_; }
      set {
        atk_ = value;
      }
    }

    /// <summary>Field number for the "def" field.</summary>
    public const int DefFieldNumber = 3;
    private float def_ = 0F;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Def {
      get { return def_; }
      set {
        def_ = value;
      }
    }

    /// <summary>Field number for the "hp" field.</summary>
    public const int HpFieldNumber = 4;
    private float hp_ = 0F;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Hp {
      get { return hp_; }
      set {
        hp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PvpArmyAttributeInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PvpArmyAttributeInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared with ==, so for the floats 0F and -0F count as equal.
      if (ArmyConfigId != other.ArmyConfigId) return false;
      if (Atk != other.Atk) return false;
      if (Def != other.Def) return false;
      if (Hp != other.Hp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the nonzero fields, so a default instance hashes to 1.
      // Instances that are equal under Equals hash alike.
      int hash = 1;
      if (ArmyConfigId != 0) hash ^= ArmyConfigId.GetHashCode();
      if (Atk != 0F) hash ^= Atk.GetHashCode();
      if (Def != 0F) hash ^= Def.GetHashCode();
      if (Hp != 0F) hash ^= Hp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each nonzero field is written as a tag followed by its value. Tag 8 is field 1 as a
      // varint. Tags 21, 29 and 37 are fields 2, 3 and 4 as fixed 4-byte values, following (number
      // << 3) | 5. A -0F stat compares equal to 0F and is left out.
      if (ArmyConfigId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ArmyConfigId);
      }
      if (Atk != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(Atk);
      }
      if (Def != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(Def);
      }
      if (Hp != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(Hp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree with WriteTo byte for byte: one tag byte per field, a varint for the id and 4
      // bytes per float. Example: ArmyConfigId 300 (a 2-byte varint), Atk 1.5, Def 0 and Hp 2 give
      // 3 + 5 + 0 + 5 = 13. A negative id takes 10 varint bytes.
      int size = 0;
      if (ArmyConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArmyConfigId);
      }
      if (Atk != 0F) {
        size += 1 + 4;
      }
      if (Def != 0F) {
        size += 1 + 4;
      }
      if (Hp != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PvpArmyAttributeInfo other) {
      // A null other is ignored. A zero in other never overwrites a value here, so a merge can't
      // reset a stat to zero.
      if (other == null) {
        return;
      }
      if (other.ArmyConfigId != 0) {
        ArmyConfigId = other.ArmyConfigId;
      }
      if (other.Atk != 0F) {
        Atk = other.Atk;
      }
      if (other.Def != 0F) {
        Def = other.Def;
      }
      if (other.Hp != 0F) {
        Hp = other.Hp;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input. A known field with the
      // expected wire type sets that field, and a later copy overwrites an earlier one. Any other
      // tag, including a known field number with a different wire type, is skipped and not kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ArmyConfigId = input.ReadInt32();
            break;
          }
          case 21: {
            Atk = input.ReadFloat();
            break;
          }
          case 29: {
            Def = input.ReadFloat();
            break;
          }
          case 37: {
            Hp = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
