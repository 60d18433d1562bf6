/*
 * Carries an optional TileCoordinate in WorldBossPosition as a nested protobuf message and
 * implements serialization, parsing, merging and equality for it. Unlike scalar fields, presence
 * here is tracked by null. A null position is omitted from the output and ignored by hashing and
 * merging, and it is created on demand when a merge or parse supplies one. Parser fills a fresh
 * instance through MergeFrom(CodedInputStream), and WriteTo relies on the same null check as
 * CalculateSize.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqWorldBossInfo : pb::IMessage<ReqWorldBossInfo> {
    private static readonly pb::MessageParser<ReqWorldBossInfo> _parser = new pb::MessageParser<ReqWorldBossInfo>(() => new ReqWorldBossInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqWorldBossInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 341 of the Commands descriptor's message list must match this message.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[341]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWorldBossInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWorldBossInfo(ReqWorldBossInfo other) : this() {
      // Assigns other's position through its Clone and keeps a null position null rather than
      // creating an empty one.
      WorldBossPosition = other.worldBossPosition_ != null ? other.WorldBossPosition.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWorldBossInfo Clone() {
      return new ReqWorldBossInfo(this);
    }

    /// <summary>Field number for the "worldBossPosition" field.</summary>
    public const int WorldBossPositionFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.TileCoordinate worldBossPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TileCoordinate WorldBossPosition {
      get { return worldBossPosition_; }
      set {
        worldBossPosition_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqWorldBossInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqWorldBossInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise defers to TileCoordinate's own
      // Equals.
      if (!object.Equals(WorldBossPosition, other.WorldBossPosition)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (worldBossPosition_ != null) hash ^= WorldBossPosition.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (worldBossPosition_ != null) {
        // Tag 10 is field 1 with the length-delimited wire type (1 << 3 | 2), and WriteMessage
        // puts the nested size before its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(WorldBossPosition);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (worldBossPosition_ != null) {
        // ComputeMessageSize counts the nested message plus its length prefix. A position whose
        // body is 4 bytes therefore adds 1 + 1 + 4 = 6.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WorldBossPosition);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqWorldBossInfo other) {
      if (other == null) {
        return;
      }
      // Merges into the existing position instead of replacing it, creating an empty one first if
      // this message has none.
      if (other.worldBossPosition_ != null) {
        if (worldBossPosition_ == null) {
          worldBossPosition_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        WorldBossPosition.MergeFrom(other.WorldBossPosition);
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
          case 10: {
            // ReadMessage merges into the current instance, so a position sent twice is combined,
            // whereas scalar fields are simply replaced.
            if (worldBossPosition_ == null) {
              worldBossPosition_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            input.ReadMessage(worldBossPosition_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
