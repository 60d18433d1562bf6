/*
 * Carries an int AreaId and a bool IsInstantUnlock and converts them to and from protobuf binary
 * form, both as varint fields with tags 8 and 16. Defaults (0 and false) are never written, so an
 * absent field and a default value read back the same. CalculateSize and WriteTo produce the
 * bytes, and Parser or MergeFrom(CodedInputStream) reads them back. Equals, GetHashCode and Clone
 * all compare or copy these two values.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class NotifyUnlockArea : pb::IMessage<NotifyUnlockArea> {
    private static readonly pb::MessageParser<NotifyUnlockArea> _parser = new pb::MessageParser<NotifyUnlockArea>(() => new NotifyUnlockArea());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyUnlockArea> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes position 38 of the CommandsReflection descriptor list; ToString reads the field
      // names from this entry.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[38]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyUnlockArea() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyUnlockArea(NotifyUnlockArea other) : this() {
      areaId_ = other.areaId_;
      // Both fields are value types, so plain assignment fully copies the message.
      isInstantUnlock_ = other.isInstantUnlock_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyUnlockArea Clone() {
      return new NotifyUnlockArea(this);
    }

    /// <summary>Field number for the "areaId" field.</summary>
    public const int AreaIdFieldNumber = 1;
    private int areaId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AreaId {
      get { return areaId_; }
      set {
        areaId_ = value;
      }
    }

    /// <summary>Field number for the "isInstantUnlock" field.</summary>
    public const int IsInstantUnlockFieldNumber = 2;
    private bool isInstantUnlock_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsInstantUnlock {
      get { return isInstantUnlock_; }
      set {
        isInstantUnlock_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyUnlockArea);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyUnlockArea other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AreaId != other.AreaId) return false;
      if (IsInstantUnlock != other.IsInstantUnlock) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (AreaId != 0) hash ^= AreaId.GetHashCode();
      // False is skipped, like zero above, so a default message hashes to 1.
      if (IsInstantUnlock != false) hash ^= IsInstantUnlock.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AreaId != 0) {
        // Tag 8 is field 1 shifted left three bits with wire type 0 (varint); tag 16 below is
        // field 2 with the same wire type.
        output.WriteRawTag(8);
        output.WriteInt32(AreaId);
      }
      if (IsInstantUnlock != false) {
        output.WriteRawTag(16);
        // A bool is written as a single varint byte with the value 1; false never reaches this
        // line.
        output.WriteBool(IsInstantUnlock);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AreaId != 0) {
        // One tag byte plus the varint length of AreaId: 5 costs 1 + 1 = 2 bytes, 300 costs 1 + 2
        // = 3, and a negative value costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AreaId);
      }
      if (IsInstantUnlock != false) {
        // A true bool always takes one tag byte plus one value byte, so no size call is needed.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyUnlockArea other) {
      if (other == null) {
        return;
      }
      if (other.AreaId != 0) {
        AreaId = other.AreaId;
      }
      // False cannot be told apart from unset, so merging never turns a true flag back to false.
      if (other.IsInstantUnlock != false) {
        IsInstantUnlock = other.IsInstantUnlock;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags outside 8 and 16 are skipped, so extra fields from a newer sender do not break
            // parsing.
            input.SkipLastField();
            break;
          case 8: {
            AreaId = input.ReadInt32();
            break;
          }
          case 16: {
            // If field 2 appears twice, the later value replaces the earlier one.
            IsInstantUnlock = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
