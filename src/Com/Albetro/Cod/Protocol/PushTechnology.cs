/*
 * Holds one optional TechnologyInfo message as field 1 and implements the Google.Protobuf message
 * contract around it. The static Parser creates empty instances, MergeFrom(CodedInputStream) fills
 * them from wire bytes, and CalculateSize and WriteTo turn them back into bytes. The nested
 * reference is the only state, and null means the field is absent. Every method checks for null
 * before touching the nested message. Clone, the copy constructor and MergeFrom(PushTechnology)
 * reach into TechnologyInfo, so copies and merges go deep instead of sharing the nested object.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushTechnology : pb::IMessage<PushTechnology> {
    private static readonly pb::MessageParser<PushTechnology> _parser = new pb::MessageParser<PushTechnology>(() => new PushTechnology());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushTechnology> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 210 selects this type's descriptor from CommandsReflection's list of message types,
      // so it has to stay aligned with the order of that list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[210]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushTechnology() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushTechnology(PushTechnology other) : this() {
      // Cloning the nested message means edits to the copy never reach the source; a null source
      // field stays null.
      TechInfo = other.techInfo_ != null ? other.TechInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushTechnology Clone() {
      return new PushTechnology(this);
    }

    /// <summary>Field number for the "techInfo" field.</summary>
    public const int TechInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.TechnologyInfo techInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TechnologyInfo TechInfo {
      get { return techInfo_; }
      // The setter stores the reference as given, without cloning, so caller and message share it
      // afterwards; assigning null clears the field.
      set {
        techInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushTechnology);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushTechnology other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(TechInfo, other.TechInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (techInfo_ != null) hash ^= TechInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (techInfo_ != null) {
        // Tag 10 is (1 << 3) | 2, field 1 with the length-delimited wire type used for nested
        // messages.
        output.WriteRawTag(10);
        output.WriteMessage(TechInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (techInfo_ != null) {
        // One tag byte plus the length-prefixed body: a 5-byte TechnologyInfo costs 1 + (1 + 5) =
        // 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TechInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushTechnology other) {
      if (other == null) {
        return;
      }
      if (other.techInfo_ != null) {
        // The nested message is merged field by field rather than replaced, so values already set
        // here survive unless the other side sets them.
        if (techInfo_ == null) {
          techInfo_ = new global::Com.Albetro.Cod.Protocol.TechnologyInfo();
        }
        TechInfo.MergeFrom(other.TechInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 10 are skipped and not stored, so writing this message back out
            // leaves them behind.
            input.SkipLastField();
            break;
          case 10: {
            if (techInfo_ == null) {
              techInfo_ = new global::Com.Albetro.Cod.Protocol.TechnologyInfo();
            }
            input.ReadMessage(techInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
