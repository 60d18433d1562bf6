/*
 * Defines a protobuf request message holding a single string, Name, in field 1, with the IMessage
 * plumbing Google.Protobuf needs to parse, size, write, merge, compare and clone it. Parsing goes
 * through the static Parser, which creates an empty instance and feeds it to
 * MergeFrom(CodedInputStream). Writing depends on CalculateSize and WriteTo making the same
 * choice: an empty Name takes up no bytes at all. The only shared state is the static parser and
 * descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqCheckAllianceName : pb::IMessage<ReqCheckAllianceName> {
    private static readonly pb::MessageParser<ReqCheckAllianceName> _parser = new pb::MessageParser<ReqCheckAllianceName>(() => new ReqCheckAllianceName());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqCheckAllianceName> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reads entry 234 of CommandsReflection's message list; the reflection-based JSON in
      // ToString depends on this pointing at the matching message.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[234]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCheckAllianceName() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCheckAllianceName(ReqCheckAllianceName other) : this() {
      name_ = other.name_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCheckAllianceName Clone() {
      return new ReqCheckAllianceName(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Empty by default and kept non-null by the setter, so "not set" and "set to empty" cannot be
    /// told apart.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Passing null throws ArgumentNullException instead of storing it.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqCheckAllianceName);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqCheckAllianceName other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparison is ordinal and case-sensitive.
      if (Name != other.Name) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR only when non-empty, so a default instance always hashes to 1.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Name.Length != 0) {
        // 10 = (field 1 << 3) | wire type 2, the length-delimited type used for strings.
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        // For a 200-byte UTF-8 name: 1 tag byte + 2 length bytes + 200 = 203.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqCheckAllianceName other) {
      if (other == null) {
        return;
      }
      // An empty Name in other is treated as unset and leaves this Name unchanged.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag reports end of input with 0.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 10, including field 1 sent with another wire type, is skipped and
            // discarded.
            input.SkipLastField();
            break;
          case 10: {
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
