/*
 * Holds a HelpType enum (field 1) and a name string (field 2) as a protobuf message. Each field
 * uses its zero value (0 or the empty string) as "unset". A field at that value is left out by
 * WriteTo, CalculateSize and GetHashCode. MergeFrom(other) does not copy it, so merging can set a
 * field but never clear it back to zero or empty. Parsing reads the fields in any order and skips
 * tags it does not know.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushAllianceHelpInfo : pb::IMessage<PushAllianceHelpInfo> {
    private static readonly pb::MessageParser<PushAllianceHelpInfo> _parser = new pb::MessageParser<PushAllianceHelpInfo>(() => new PushAllianceHelpInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushAllianceHelpInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[37]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceHelpInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceHelpInfo(PushAllianceHelpInfo other) : this() {
      // Both fields are immutable values (an enum and a string), so copying the references gives
      // an independent message.
      helpType_ = other.helpType_;
      name_ = other.name_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceHelpInfo Clone() {
      return new PushAllianceHelpInfo(this);
    }

    /// <summary>Field number for the "helpType" field.</summary>
    public const int HelpTypeFieldNumber = 1;
    /// <summary>
    /// Starts at 0, the enum's unset value, which is never written to the wire.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.HelpType helpType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.HelpType HelpType {
      get { return helpType_; }
      set {
        helpType_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Null is rejected with an exception, so name_ always holds a string and the Length checks
        // below cannot fail on null.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushAllianceHelpInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushAllianceHelpInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HelpType != other.HelpType) return false;
      if (Name != other.Name) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero-valued fields leave the hash untouched, so a message with both fields unset hashes to
      // 1.
      if (HelpType != 0) hash ^= HelpType.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HelpType != 0) {
        // Tag 8 is field 1 as a varint, and the enum goes out as its int value.
        output.WriteRawTag(8);
        output.WriteEnum((int) HelpType);
      }
      if (Name.Length != 0) {
        // Tag 18 is field 2, length-delimited: a UTF-8 byte count followed by the bytes.
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HelpType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) HelpType);
      }
      if (Name.Length != 0) {
        // For Name "abc" this adds 1 tag byte plus 1 length byte plus 3 data bytes, which is 5.
        // With HelpType unset, the total size is 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushAllianceHelpInfo other) {
      if (other == null) {
        return;
      }
      // A zero HelpType or an empty Name in other counts as unset and leaves this message's value
      // in place.
      if (other.HelpType != 0) {
        HelpType = other.HelpType;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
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
            // The int read from the wire is cast without a range check, so values outside the
            // named enum members are kept as plain numbers.
            helpType_ = (global::Com.Albetro.Cod.Protocol.HelpType) input.ReadEnum();
            break;
          }
          case 18: {
            // This goes through the Name setter. ReadString returns a string for every well-formed
            // input, so the null check passes.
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
