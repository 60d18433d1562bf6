/*
 * Holds a list of CommanderUpgradeInfo messages as repeated field 1 and converts it to and from
 * the protobuf wire format. Parser creates an empty instance, and MergeFrom(CodedInputStream)
 * appends each element it reads. CalculateSize and WriteTo both go through the same static codec,
 * so the size they report matches the bytes written. The list is readonly and exposed only through
 * a getter, so callers can change its contents but never swap the instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushCommanderUpgradeInfo : pb::IMessage<PushCommanderUpgradeInfo> {
    private static readonly pb::MessageParser<PushCommanderUpgradeInfo> _parser = new pb::MessageParser<PushCommanderUpgradeInfo>(() => new PushCommanderUpgradeInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushCommanderUpgradeInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[165]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushCommanderUpgradeInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushCommanderUpgradeInfo(PushCommanderUpgradeInfo other) : this() {
      // The copy gets its own list from RepeatedField.Clone, so adding to or removing from the
      // copy leaves the source list as it was.
      upgradeInfos_ = other.upgradeInfos_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushCommanderUpgradeInfo Clone() {
      return new PushCommanderUpgradeInfo(this);
    }

    /// <summary>Field number for the "upgradeInfos" field.</summary>
    public const int UpgradeInfosFieldNumber = 1;
    /// <summary>
    /// One codec per element type is shared by all instances. Tag 10 marks each element as field 1,
    /// length-delimited, and elements are built with CommanderUpgradeInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.CommanderUpgradeInfo> _repeated_upgradeInfos_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.CommanderUpgradeInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CommanderUpgradeInfo> upgradeInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CommanderUpgradeInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CommanderUpgradeInfo> UpgradeInfos {
      get { return upgradeInfos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushCommanderUpgradeInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushCommanderUpgradeInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares length and then each element in order, so the same items
      // in a different order are unequal.
      if(!upgradeInfos_.Equals(other.upgradeInfos_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is mixed in unconditionally, so even an empty list contributes its hash on
      // top of the start value 1.
      hash ^= upgradeInfos_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each element goes out as its own tag-10 record with a length prefix, so an empty list
      // writes nothing.
      upgradeInfos_.WriteTo(output, _repeated_upgradeInfos_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The codec sums one tag byte, a length prefix and the body for each element. Two elements
      // with 3-byte bodies give (1 + 1 + 3) * 2 = 10.
      size += upgradeInfos_.CalculateSize(_repeated_upgradeInfos_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushCommanderUpgradeInfo other) {
      if (other == null) {
        return;
      }
      // Merging appends the elements of other after the existing ones. Nothing is deduplicated or
      // replaced.
      upgradeInfos_.Add(other.upgradeInfos_);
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
            // Each field-1 record appends one element, so several records build the list in wire
            // order.
            upgradeInfos_.AddEntriesFrom(input, _repeated_upgradeInfos_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
