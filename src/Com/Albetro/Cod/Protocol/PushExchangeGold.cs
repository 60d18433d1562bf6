/*
 * Holds a single 64-bit gold amount in field 1 and reads and writes it in protobuf wire format.
 * Zero is the default and is never written, so a zero amount serializes to an empty message and
 * parses back as zero. WriteTo, CalculateSize, GetHashCode and MergeFrom all apply the same
 * nonzero test, which keeps size, bytes, hash and merge results consistent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushExchangeGold : pb::IMessage<PushExchangeGold> {
    private static readonly pb::MessageParser<PushExchangeGold> _parser = new pb::MessageParser<PushExchangeGold>(() => new PushExchangeGold());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushExchangeGold> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 178 into the message types that CommandsReflection registers; it must match this
      // message's position there.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[178]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushExchangeGold() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushExchangeGold(PushExchangeGold other) : this() {
      goldNum_ = other.goldNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushExchangeGold Clone() {
      return new PushExchangeGold(this);
    }

    /// <summary>Field number for the "goldNum" field.</summary>
    public const int GoldNumFieldNumber = 1;
    /// <summary>
    /// There is no presence flag, so an amount of 0 and a missing amount are the same state.
    /// </summary>
    private long goldNum_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long GoldNum {
      get { return goldNum_; }
      set {
        goldNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushExchangeGold);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushExchangeGold other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GoldNum != other.GoldNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (GoldNum != 0L) hash ^= GoldNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GoldNum != 0L) {
        output.WriteRawTag(8);
        // Tag 8 is field 1 as a varint; a negative amount is sign-extended to 64 bits and takes
        // ten bytes.
        output.WriteInt64(GoldNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GoldNum != 0L) {
        // GoldNum 1000 needs a two-byte varint, so the field costs 3 bytes; GoldNum -1 costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GoldNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushExchangeGold other) {
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so merging in a message with GoldNum 0 leaves the current
      // amount unchanged.
      if (other.GoldNum != 0L) {
        GoldNum = other.GoldNum;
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
          case 8: {
            // Repeated occurrences overwrite, so the last tag 8 in the stream wins.
            GoldNum = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
