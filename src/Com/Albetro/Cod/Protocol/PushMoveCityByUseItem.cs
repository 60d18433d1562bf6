/*
 * Holds one optional tile coordinate and converts it to and from the protobuf wire format.
 * Incoming bytes go through Parser, which creates an empty instance and fills it through
 * MergeFrom(CodedInputStream). Outgoing bytes come from CalculateSize and WriteTo, and both skip
 * the coordinate when it is null, so an unset value costs no bytes. Clone, Equals and GetHashCode
 * treat the coordinate as a nested value rather than a shared reference.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushMoveCityByUseItem : pb::IMessage<PushMoveCityByUseItem> {
    private static readonly pb::MessageParser<PushMoveCityByUseItem> _parser = new pb::MessageParser<PushMoveCityByUseItem>(() => new PushMoveCityByUseItem());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushMoveCityByUseItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is fetched by its position in the shared schema's message list, so this
      // index has to match where the message sits in that schema.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[399]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushMoveCityByUseItem() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushMoveCityByUseItem(PushMoveCityByUseItem other) : this() {
      // A null coordinate stays null. Otherwise it is cloned, so the copy and the source can be
      // changed independently.
      NewPosition = other.newPosition_ != null ? other.NewPosition.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushMoveCityByUseItem Clone() {
      return new PushMoveCityByUseItem(this);
    }

    /// <summary>Field number for the "newPosition" field.</summary>
    public const int NewPositionFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.TileCoordinate newPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TileCoordinate NewPosition {
      get { return newPosition_; }
      set {
        newPosition_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushMoveCityByUseItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushMoveCityByUseItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two null coordinates as equal and uses the coordinate's own Equals
      // otherwise.
      if (!object.Equals(NewPosition, other.NewPosition)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (newPosition_ != null) hash ^= NewPosition.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (newPosition_ != null) {
        // Tag 10 is field 1 with the length-delimited wire type (1 << 3 | 2). WriteMessage then
        // writes the byte length followed by the coordinate's bytes.
        output.WriteRawTag(10);
        output.WriteMessage(NewPosition);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (newPosition_ != null) {
        // The leading 1 is the single byte that tag 10 needs, and ComputeMessageSize already
        // counts the length prefix. For a 4-byte coordinate this gives 1 + 1 + 4 = 6.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NewPosition);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushMoveCityByUseItem other) {
      if (other == null) {
        return;
      }
      if (other.newPosition_ != null) {
        if (newPosition_ == null) {
          newPosition_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        // The other coordinate is merged into this one field by field instead of replacing it, so
        // fields the other leaves at their default keep their current values.
        NewPosition.MergeFrom(other.NewPosition);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Tags this type does not
      // know are skipped rather than rejected.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (newPosition_ == null) {
              newPosition_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            input.ReadMessage(newPosition_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
