/*
 * Carries a list of WeaponInfo messages and turns it to and from the protobuf wire format. A
 * reader fills it through Parser or MergeFrom(CodedInputStream), which appends every field-1 entry
 * to the one list. A writer fills WeaponInfos, may call CalculateSize to size a buffer, then calls
 * WriteTo. The list is the only state, so Equals, GetHashCode, Clone and both merges act on it
 * alone.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushWeaponInfo : pb::IMessage<PushWeaponInfo> {
    private static readonly pb::MessageParser<PushWeaponInfo> _parser = new pb::MessageParser<PushWeaponInfo>(() => new PushWeaponInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushWeaponInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in the shared reflection descriptor, so this index
      // must stay in step with the order of message types there. Reflection and the JSON text from
      // ToString both rely on it.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[216]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushWeaponInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushWeaponInfo(PushWeaponInfo other) : this() {
      // Clone gives the copy a list of its own, so adding to or removing from either message's
      // list leaves the other's list as it was.
      weaponInfos_ = other.weaponInfos_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushWeaponInfo Clone() {
      return new PushWeaponInfo(this);
    }

    /// <summary>Field number for the "weaponInfos" field.</summary>
    public const int WeaponInfosFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits, joined with wire type 2
    /// (length-delimited): 1 &lt;&lt; 3 | 2 = 10. It must match the case label in
    /// MergeFrom(CodedInputStream), or entries are skipped on read.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.WeaponInfo> _repeated_weaponInfos_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.WeaponInfo.Parser);
    /// <summary>
    /// The list is readonly and never null. Callers change its contents through WeaponInfos but
    /// can't replace it, and an empty list writes no bytes at all.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WeaponInfo> weaponInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WeaponInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WeaponInfo> WeaponInfos {
      get { return weaponInfos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushWeaponInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushWeaponInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!weaponInfos_.Equals(other.weaponInfos_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= weaponInfos_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      weaponInfos_.WriteTo(output, _repeated_weaponInfos_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += weaponInfos_.CalculateSize(_repeated_weaponInfos_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushWeaponInfo other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces: merging a message with two entries into one that already
      // holds three leaves five, and duplicates are kept.
      weaponInfos_.Add(other.weaponInfos_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop. Tags other than 10 are read past and dropped, so they are not written back out by
      // WriteTo.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 carries one length-prefixed WeaponInfo, and entries are
            // appended in the order they arrive.
            weaponInfos_.AddEntriesFrom(input, _repeated_weaponInfos_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
