/*
 * Pairs a bool flag IsNew with an optional nested PlayerBlackMarketInfo message as one protobuf
 * message read from and written to the wire format. The flag is written only when true and the
 * nested message only when not null, and CalculateSize applies the same tests so its count matches
 * WriteTo. Merging from another message or from input sets the flag only when true. It merges into
 * the nested message in place, creating an empty one first when none exists.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushBlackMarket : pb::IMessage<PushBlackMarket> {
    private static readonly pb::MessageParser<PushBlackMarket> _parser = new pb::MessageParser<PushBlackMarket>(() => new PushBlackMarket());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushBlackMarket> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[156]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushBlackMarket() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushBlackMarket(PushBlackMarket other) : this() {
      isNew_ = other.isNew_;
      // The copy gets its own nested instance from Clone instead of sharing the source's, and a
      // null info stays null.
      BlackMarketInfo = other.blackMarketInfo_ != null ? other.BlackMarketInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushBlackMarket Clone() {
      return new PushBlackMarket(this);
    }

    /// <summary>Field number for the "isNew" field.</summary>
    public const int IsNewFieldNumber = 1;
    private bool isNew_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsNew {
      get { return isNew_; }
      set {
        isNew_ = value;
      }
    }

    /// <summary>Field number for the "blackMarketInfo" field.</summary>
    public const int BlackMarketInfoFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent; WriteTo, CalculateSize and GetHashCode all skip it in that
    /// case.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.PlayerBlackMarketInfo blackMarketInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PlayerBlackMarketInfo BlackMarketInfo {
      get { return blackMarketInfo_; }
      set {
        // Stores the given instance as is, without copying, so the caller and this message share
        // it afterwards; assigning null clears the field.
        blackMarketInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushBlackMarket);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushBlackMarket other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsNew != other.IsNew) return false;
      // object.Equals treats two nulls as equal and otherwise uses the nested message's Equals.
      if (!object.Equals(BlackMarketInfo, other.BlackMarketInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // In .NET a true bool hashes to 1, so a message with only IsNew set hashes to 1 ^ 1 = 0.
      if (IsNew != false) hash ^= IsNew.GetHashCode();
      if (blackMarketInfo_ != null) hash ^= BlackMarketInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IsNew != false) {
        // Tag 8 is field 1 as a varint, and tag 18 below is field 2 as a length-prefixed message.
        output.WriteRawTag(8);
        output.WriteBool(IsNew);
      }
      if (blackMarketInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(BlackMarketInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsNew != false) {
        // One tag byte plus one byte for the bool value.
        size += 1 + 1;
      }
      if (blackMarketInfo_ != null) {
        // One tag byte plus the nested message's length prefix and body, as computed by
        // ComputeMessageSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BlackMarketInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushBlackMarket other) {
      if (other == null) {
        return;
      }
      // A false flag never clears a true one here, because false is the default and counts as not
      // set.
      if (other.IsNew != false) {
        IsNew = other.IsNew;
      }
      if (other.blackMarketInfo_ != null) {
        // Merges field by field into the existing info rather than replacing it, so fields the
        // other message leaves unset keep their current values.
        if (blackMarketInfo_ == null) {
          blackMarketInfo_ = new global::Com.Albetro.Cod.Protocol.PlayerBlackMarketInfo();
        }
        BlackMarketInfo.MergeFrom(other.BlackMarketInfo);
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
            IsNew = input.ReadBool();
            break;
          }
          case 18: {
            // Repeated tag 18 entries merge into the same instance instead of replacing it, just
            // as MergeFrom(PushBlackMarket) does.
            if (blackMarketInfo_ == null) {
              blackMarketInfo_ = new global::Com.Albetro.Cod.Protocol.PlayerBlackMarketInfo();
            }
            input.ReadMessage(blackMarketInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
