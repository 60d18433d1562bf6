/*
 * Wraps one nested ProtoPlayerSetting message (field 1) in a protobuf request. Here the unset
 * state is null rather than zero, and every member branches on whether setting_ is null. The copy
 * constructor clones the nested message. Both MergeFrom overloads create an empty
 * ProtoPlayerSetting when needed and merge into it, so incoming data combines with any existing
 * setting rather than replacing it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqSavePlayerSettings : pb::IMessage<ReqSavePlayerSettings> {
    private static readonly pb::MessageParser<ReqSavePlayerSettings> _parser = new pb::MessageParser<ReqSavePlayerSettings>(() => new ReqSavePlayerSettings());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqSavePlayerSettings> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 317 in the shared descriptor's MessageTypes list must keep that list's order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[317]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqSavePlayerSettings() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqSavePlayerSettings(ReqSavePlayerSettings other) : this() {
      // A null setting stays null. Otherwise the copy holds other.Setting.Clone() instead of the
      // same reference.
      Setting = other.setting_ != null ? other.Setting.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqSavePlayerSettings Clone() {
      return new ReqSavePlayerSettings(this);
    }

    /// <summary>Field number for the "setting" field.</summary>
    public const int SettingFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.ProtoPlayerSetting setting_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ProtoPlayerSetting Setting {
      get { return setting_; }
      set {
        setting_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqSavePlayerSettings);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqSavePlayerSettings other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both settings are null and false when only one is.
      // Otherwise it defers to ProtoPlayerSetting's Equals.
      if (!object.Equals(Setting, other.Setting)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (setting_ != null) hash ^= Setting.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (setting_ != null) {
        // Tag 10 is field 1 with wire type 2 (1 << 3 | 2), which marks a length-delimited block.
        // WriteMessage writes the nested size first, then its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Setting);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (setting_ != null) {
        // The size is 1 tag byte plus ComputeMessageSize, which counts the nested message's length
        // prefix and body. An empty setting still costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Setting);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqSavePlayerSettings other) {
      if (other == null) {
        return;
      }
      if (other.setting_ != null) {
        if (setting_ == null) {
          // An empty target is created only when none exists. An existing setting is therefore
          // merged field by field instead of being replaced.
          setting_ = new global::Com.Albetro.Cod.Protocol.ProtoPlayerSetting();
        }
        Setting.MergeFrom(other.Setting);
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
            if (setting_ == null) {
              setting_ = new global::Com.Albetro.Cod.Protocol.ProtoPlayerSetting();
            }
            // ReadMessage merges into the existing setting_. Two occurrences of field 1 in the
            // input therefore combine, rather than the second overwriting the first.
            input.ReadMessage(setting_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
