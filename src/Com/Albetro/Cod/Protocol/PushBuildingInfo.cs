/*
 * Carries one optional BuildingInfo submessage as protobuf field 1, so it can be read from and
 * written to the wire, cloned, merged and compared. The static parser makes an empty instance that
 * MergeFrom(CodedInputStream) fills. WriteTo and CalculateSize must stay in step, because a parent
 * message writes the size as a length prefix before the bytes. A null BuildingInfo means the field
 * is absent: it is skipped on write, ignored when merging and left out of the hash.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushBuildingInfo : pb::IMessage<PushBuildingInfo> {
    /// <summary>
    /// One parser serves all callers, and its factory gives each parse a fresh empty message.
    /// </summary>
    private static readonly pb::MessageParser<PushBuildingInfo> _parser = new pb::MessageParser<PushBuildingInfo>(() => new PushBuildingInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushBuildingInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message by its position in the message list of the CommandsReflection
      // descriptor, so the index must match that list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[159]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushBuildingInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushBuildingInfo(PushBuildingInfo other) : this() {
      // Clones the submessage instead of sharing it, so edits to the copy never reach the
      // original; an absent field stays null.
      BuildingInfo = other.buildingInfo_ != null ? other.BuildingInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushBuildingInfo Clone() {
      return new PushBuildingInfo(this);
    }

    /// <summary>Field number for the "buildingInfo" field.</summary>
    public const int BuildingInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.BuildingInfo buildingInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.BuildingInfo BuildingInfo {
      get { return buildingInfo_; }
      set {
        buildingInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushBuildingInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushBuildingInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two nulls as equal and one null as unequal, and otherwise uses
      // BuildingInfo's own value comparison.
      if (!object.Equals(BuildingInfo, other.BuildingInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (buildingInfo_ != null) hash ^= BuildingInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (buildingInfo_ != null) {
        // Tag 10 is field 1 with the length-delimited wire type, (1 << 3) | 2. The submessage's
        // length and body follow it.
        output.WriteRawTag(10);
        output.WriteMessage(BuildingInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (buildingInfo_ != null) {
        // The 1 is the tag byte, and ComputeMessageSize adds the length prefix and the body. A
        // 3-byte BuildingInfo costs 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BuildingInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushBuildingInfo other) {
      if (other == null) {
        return;
      }
      if (other.buildingInfo_ != null) {
        // Merges into the existing submessage instead of replacing it, so fields set here but
        // unset in other are kept.
        if (buildingInfo_ == null) {
          buildingInfo_ = new global::Com.Albetro.Cod.Protocol.BuildingInfo();
        }
        BuildingInfo.MergeFrom(other.BuildingInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, and that ends
      // the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not stored, so writing this message again drops them.
            input.SkipLastField();
            break;
          case 10: {
            if (buildingInfo_ == null) {
              buildingInfo_ = new global::Com.Albetro.Cod.Protocol.BuildingInfo();
            }
            // ReadMessage merges into the current instance, so if field 1 appears twice in the
            // stream, both copies are combined.
            input.ReadMessage(buildingInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
