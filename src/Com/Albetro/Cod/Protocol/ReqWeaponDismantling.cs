/*
 * Lists the 64-bit ids of the weapons to dismantle, as a Protocol Buffers message with one
 * repeated field. The list is read-only as a reference, so callers change its contents through
 * WeaponIds rather than replacing it. Output always uses the packed form. Input accepts both the
 * packed and the one-tag-per-value form. Merging appends instead of replacing, and an empty list
 * writes nothing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqWeaponDismantling : pb::IMessage<ReqWeaponDismantling> {
    /// <summary>
    /// The factory gives each parse an empty list to fill.
    /// </summary>
    private static readonly pb::MessageParser<ReqWeaponDismantling> _parser = new pb::MessageParser<ReqWeaponDismantling>(() => new ReqWeaponDismantling());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqWeaponDismantling> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The schema is looked up by a fixed index in the shared descriptor list, so that index must
      // stay aligned with the list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[337]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWeaponDismantling() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWeaponDismantling(ReqWeaponDismantling other) : this() {
      // Cloning the list gives the copy its own storage, so adding or removing ids on one request
      // does not affect the other.
      weaponIds_ = other.weaponIds_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWeaponDismantling Clone() {
      return new ReqWeaponDismantling(this);
    }

    /// <summary>Field number for the "weaponIds" field.</summary>
    public const int WeaponIdsFieldNumber = 1;
    private static readonly pb::FieldCodec<long> _repeated_weaponIds_codec
        = pb::FieldCodec.ForInt64(10);
    private readonly pbc::RepeatedField<long> weaponIds_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> WeaponIds {
      get { return weaponIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqWeaponDismantling);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqWeaponDismantling other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists are compared element by element, so order and duplicates both count.
      if(!weaponIds_.Equals(other.weaponIds_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= weaponIds_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // For ids [1, 300], the output is tag 10, length 3, then 1 byte for 1 and 2 bytes for 300:
      // five bytes in total. An empty list produces no bytes.
      weaponIds_.WriteTo(output, _repeated_weaponIds_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Uses the same codec as WriteTo, so the size includes the tag and length prefix only when
      // the list is non-empty.
      size += weaponIds_.CalculateSize(_repeated_weaponIds_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqWeaponDismantling other) {
      if (other == null) {
        return;
      }
      // The source ids are appended after the existing ones, and duplicates are kept.
      weaponIds_.Add(other.weaponIds_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Case 8 accepts the unpacked form with one varint per tag, and case 10 accepts the
          // packed form. AddEntriesFrom reads whichever one arrived and appends it, so repeated
          // occurrences add up rather than overwrite.
          case 8:
          case 10: {
            weaponIds_.AddEntriesFrom(input, _repeated_weaponIds_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
