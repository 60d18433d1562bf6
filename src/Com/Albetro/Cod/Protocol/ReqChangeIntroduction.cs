/*
 * Defines a protobuf request message that carries one string in field 1, along with the parsing,
 * sizing, writing, merging, equality and cloning that Google.Protobuf expects of an IMessage.
 * Incoming bytes go through the shared Parser, which builds an empty instance and fills it with
 * MergeFrom(CodedInputStream). Outgoing, CalculateSize and WriteTo must agree on which fields are
 * written, and both leave the string out when it is empty. Instances share nothing except the
 * static parser and descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqChangeIntroduction : pb::IMessage<ReqChangeIntroduction> {
    private static readonly pb::MessageParser<ReqChangeIntroduction> _parser = new pb::MessageParser<ReqChangeIntroduction>(() => new ReqChangeIntroduction());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqChangeIntroduction> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Fetches the descriptor by its position in CommandsReflection's message list, so this index
      // has to stay aligned with that list; the JSON produced by ToString reads field names
      // through it.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[233]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqChangeIntroduction() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqChangeIntroduction(ReqChangeIntroduction other) : this() {
      introduction_ = other.introduction_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqChangeIntroduction Clone() {
      return new ReqChangeIntroduction(this);
    }

    /// <summary>Field number for the "introduction" field.</summary>
    public const int IntroductionFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string rather than null, and the setter keeps it non-null, so the Length
    /// checks below never meet null.
    /// </summary>
    private string introduction_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Introduction {
      get { return introduction_; }
      set {
        // CheckNotNull throws ArgumentNullException on null; assign the empty string to clear the
        // field.
        introduction_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqChangeIntroduction);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqChangeIntroduction other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string != operator compares ordinally, so values that differ only in case or Unicode
      // normalization count as different.
      if (Introduction != other.Introduction) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty string leaves the hash at 1, the same as a fresh instance, which keeps the hash
      // consistent with Equals.
      if (Introduction.Length != 0) hash ^= Introduction.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Introduction.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteString(Introduction);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Introduction.Length != 0) {
        // One tag byte plus the varint length prefix and the UTF-8 bytes: "abc" gives 1 + 1 + 3 =
        // 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Introduction);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqChangeIntroduction other) {
      if (other == null) {
        return;
      }
      // Only a non-empty value overwrites, so merging from a message whose string is empty never
      // clears this one.
      if (other.Introduction.Length != 0) {
        Introduction = other.Introduction;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; if tag 10 appears twice, the
      // later value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised fields are skipped and not kept, so serializing the message again drops
            // them.
            input.SkipLastField();
            break;
          case 10: {
            Introduction = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
