/*
 * Defines a protobuf message whose only content is an ordered list of RewardInfo entries stored as
 * field 1. Input is read through Parser or MergeFrom(CodedInputStream), which appends each decoded
 * entry to that list. WriteTo and CalculateSize walk the same list with the same codec, so the
 * computed size matches the bytes written. Equality, hashing, cloning and merging all act on this
 * one list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResDiamondBuyGift : pb::IMessage<ResDiamondBuyGift> {
    /// <summary>
    /// The factory builds a fresh empty instance for every parse, so parsed messages never share a
    /// list.
    /// </summary>
    private static readonly pb::MessageParser<ResDiamondBuyGift> _parser = new pb::MessageParser<ResDiamondBuyGift>(() => new ResDiamondBuyGift());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResDiamondBuyGift> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by its position in CommandsReflection's message list, so this
      // index must stay in step with that list's order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[359]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResDiamondBuyGift() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResDiamondBuyGift(ResDiamondBuyGift other) : this() {
      // RepeatedField.Clone gives the copy its own list, so adding or removing entries on one
      // message leaves the other's list unchanged.
      rewards_ = other.rewards_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResDiamondBuyGift Clone() {
      return new ResDiamondBuyGift(this);
    }

    /// <summary>Field number for the "rewards" field.</summary>
    public const int RewardsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type ((1 &lt;&lt; 3) | 2 = 10), and this
    /// codec is shared by writing, sizing and reading.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_rewards_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> rewards_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> Rewards {
      get { return rewards_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResDiamondBuyGift);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResDiamondBuyGift other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists are compared element by element in order, so the same rewards in a different
      // order are unequal.
      if(!rewards_.Equals(other.rewards_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= rewards_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing; each entry goes out as tag 10, its length, then its bytes.
      rewards_.WriteTo(output, _repeated_rewards_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += rewards_.CalculateSize(_repeated_rewards_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResDiamondBuyGift other) {
      if (other == null) {
        return;
      }
      // Appends the other message's entries after the existing ones instead of replacing them.
      rewards_.Add(other.rewards_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields other than field 1 are skipped and not kept, so writing the message again
            // drops them.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record adds one more entry, so parsing onto a message that already has
            // entries extends its list.
            rewards_.AddEntriesFrom(input, _repeated_rewards_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
