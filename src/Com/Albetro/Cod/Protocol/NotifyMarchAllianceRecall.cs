/*
 * Carries a single int64, MainMarchId, as field 1 of a proto3 message, with 0 meaning absent.
 * Serialising writes the field only when it is non-zero. Parsing reads it back from tag 8 and
 * discards any other tag. Equality and hashing depend on that one value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class NotifyMarchAllianceRecall : pb::IMessage<NotifyMarchAllianceRecall> {
    private static readonly pb::MessageParser<NotifyMarchAllianceRecall> _parser = new pb::MessageParser<NotifyMarchAllianceRecall>(() => new NotifyMarchAllianceRecall());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyMarchAllianceRecall> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[123]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyMarchAllianceRecall() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyMarchAllianceRecall(NotifyMarchAllianceRecall other) : this() {
      // A plain long copy, so the clone is independent of the source.
      mainMarchId_ = other.mainMarchId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyMarchAllianceRecall Clone() {
      return new NotifyMarchAllianceRecall(this);
    }

    /// <summary>Field number for the "mainMarchId" field.</summary>
    public const int MainMarchIdFieldNumber = 1;
    private long mainMarchId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MainMarchId {
      get { return mainMarchId_; }
      set {
        mainMarchId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyMarchAllianceRecall);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyMarchAllianceRecall other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Instances are equal exactly when their MainMarchId values match.
      if (MainMarchId != other.MainMarchId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // For a long, GetHashCode folds the high and low 32 bits together, so a small positive value
      // such as 42 hashes to 42. The result is then 1^42 = 43.
      if (MainMarchId != 0L) hash ^= MainMarchId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MainMarchId != 0L) {
        // Tag 8 is field 1 with wire type 0 (varint). WriteInt64 writes a plain varint, so any
        // negative id costs ten bytes.
        output.WriteRawTag(8);
        output.WriteInt64(MainMarchId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MainMarchId != 0L) {
        // One tag byte plus the varint: 150 takes two bytes, giving 3, and a negative value takes
        // ten, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MainMarchId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyMarchAllianceRecall other) {
      if (other == null) {
        return;
      }
      // A zero id in other is treated as unset and leaves this instance's value unchanged.
      if (other.MainMarchId != 0L) {
        MainMarchId = other.MainMarchId;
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
            // A repeated tag 8 overwrites the earlier value, so the last one in the input wins.
            MainMarchId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
