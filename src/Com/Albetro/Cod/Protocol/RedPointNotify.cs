/*
 * Carries a notification with a type, a display mode and a count, and converts it to and from the
 * protobuf wire format. Each enum field defaults to one particular member, which plays the part of
 * zero: WriteTo, CalculateSize, GetHashCode and MergeFrom all treat it as absent. Reading goes
 * through Parser and MergeFrom(CodedInputStream); writing relies on CalculateSize and WriteTo
 * staying in step.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Com.Albetro.Cod.Protocol {

  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class RedPointNotify : pb::IMessage<RedPointNotify> {
    private static readonly pb::MessageParser<RedPointNotify> _parser = new pb::MessageParser<RedPointNotify>(() => new RedPointNotify());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RedPointNotify> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Positional lookup in the shared descriptor list; the index has to match this message's
      // place there.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[147]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RedPointNotify() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RedPointNotify(RedPointNotify other) : this() {
      // The two enums and the int are value types, so a field-by-field copy is fully independent.
      type_ = other.type_;
      showType_ = other.showType_;
      number_ = other.number_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RedPointNotify Clone() {
      return new RedPointNotify(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// The enum's AllianceBoxCanGainNumber member is the proto3 default; it is treated as unset and never
    /// serialized.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.RedPointType type_ = global::Com.Albetro.Cod.Protocol.RedPointType.AllianceBoxCanGainNumber;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.RedPointType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "showType" field.</summary>
    public const int ShowTypeFieldNumber = 2;
    /// <summary>
    /// OnlyShowPoint plays the same default role for ShowType.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.RedPointShowType showType_ = global::Com.Albetro.Cod.Protocol.RedPointShowType.OnlyShowPoint;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.RedPointShowType ShowType {
      get { return showType_; }
      set {
        showType_ = value;
      }
    }

    /// <summary>Field number for the "number" field.</summary>
    public const int NumberFieldNumber = 3;
    private int number_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Number {
      get { return number_; }
      set {
        number_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RedPointNotify);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RedPointNotify other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Defaults are compared too, so two notices differ whenever any of the three values differs.
      if (Type != other.Type) return false;
      if (ShowType != other.ShowType) return false;
      if (Number != other.Number) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default members are left out of the hash, so a fresh instance hashes to 1, just as an
      // all-zero message would.
      if (Type != global::Com.Albetro.Cod.Protocol.RedPointType.AllianceBoxCanGainNumber) hash ^= Type.GetHashCode();
      if (ShowType != global::Com.Albetro.Cod.Protocol.RedPointShowType.OnlyShowPoint) hash ^= ShowType.GetHashCode();
      if (Number != 0) hash ^= Number.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Enums go out as their int values under tags 8 and 16 (fields 1 and 2, wire type 0), so a
      // number with no named member is still written.
      if (Type != global::Com.Albetro.Cod.Protocol.RedPointType.AllianceBoxCanGainNumber) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (ShowType != global::Com.Albetro.Cod.Protocol.RedPointShowType.OnlyShowPoint) {
        output.WriteRawTag(16);
        output.WriteEnum((int) ShowType);
      }
      if (Number != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Number);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::Com.Albetro.Cod.Protocol.RedPointType.AllianceBoxCanGainNumber) {
        // Each present enum costs one tag byte plus the varint length of its int value.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (ShowType != global::Com.Albetro.Cod.Protocol.RedPointShowType.OnlyShowPoint) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ShowType);
      }
      if (Number != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Number);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RedPointNotify other) {
      if (other == null) {
        return;
      }
      // Merging cannot move Type back to AllianceBoxCanGainNumber, because that value counts as absent.
      if (other.Type != global::Com.Albetro.Cod.Protocol.RedPointType.AllianceBoxCanGainNumber) {
        Type = other.Type;
      }
      // A merge cannot reset ShowType to OnlyShowPoint, for the same reason given above for Type.
      if (other.ShowType != global::Com.Albetro.Cod.Protocol.RedPointShowType.OnlyShowPoint) {
        ShowType = other.ShowType;
      }
      // A zero Number in the source leaves this Number unchanged.
      if (other.Number != 0) {
        Number = other.Number;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a field seen twice keeps
      // its last value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags that match no case are skipped and dropped, so the parse goes on.
            input.SkipLastField();
            break;
          case 8: {
            // The raw number is cast and stored directly, so an enum value this build does not
            // name is kept, not rejected.
            type_ = (global::Com.Albetro.Cod.Protocol.RedPointType) input.ReadEnum();
            break;
          }
          case 16: {
            // Reads the display mode the same way, storing the cast value straight into the field.
            showType_ = (global::Com.Albetro.Cod.Protocol.RedPointShowType) input.ReadEnum();
            break;
          }
          case 24: {
            Number = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
