/*
 * Defines two response messages of the same shape, each holding one RenameCheckResult enum value
 * in field 1. The enum is stored and compared as a typed value but travels as its int32 number.
 * WriteTo casts it for WriteEnum, CalculateSize sizes that same number, and
 * MergeFrom(CodedInputStream) casts the int from ReadEnum back to the enum type. The enum's zero
 * value acts as unset, so it is never written and never overwrites a value during a merge. The two
 * classes differ only in their type name and descriptor index.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResConfirmRename : pb::IMessage<ResConfirmRename> {
    private static readonly pb::MessageParser<ResConfirmRename> _parser = new pb::MessageParser<ResConfirmRename>(() => new ResConfirmRename());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResConfirmRename> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 514 of the CommandsReflection message list describes this type for reflection and
      // diagnostic formatting.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[514]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResConfirmRename() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResConfirmRename(ResConfirmRename other) : this() {
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResConfirmRename Clone() {
      return new ResConfirmRename(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// The field starts at 0 cast to the enum, the same value that every check below treats as
    /// absent.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.RenameCheckResult result_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.RenameCheckResult Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResConfirmRename);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResConfirmRename other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The enum's own hash is used only for non-zero values, so instances equal to a fresh one
      // keep the hash of 1.
      if (Result != 0) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != 0) {
        output.WriteRawTag(8);
        // Tag 8 marks field 1 as a varint. The cast writes the enum's numeric value, so
        // renumbering RenameCheckResult members changes what goes over the wire.
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        // An enum number from 1 to 127 takes one varint byte, for a total of 2. A negative number
        // is written in ten bytes, for 11.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResConfirmRename other) {
      if (other == null) {
        return;
      }
      // A zero result in other is treated as unset and does not replace the current value.
      if (other.Result != 0) {
        Result = other.Result;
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
            // The cast keeps numbers that RenameCheckResult does not name, since a C# enum can
            // hold any int. Code switching on Result can therefore meet values outside the
            // declared members.
            result_ = (global::Com.Albetro.Cod.Protocol.RenameCheckResult) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Mirrors ResConfirmRename field for field, including its use of RenameCheckResult, with
  /// descriptor entry 515 as its own.
  /// </summary>
  public sealed class ResChangeIntroduction : pb::IMessage<ResChangeIntroduction> {
    private static readonly pb::MessageParser<ResChangeIntroduction> _parser = new pb::MessageParser<ResChangeIntroduction>(() => new ResChangeIntroduction());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResChangeIntroduction> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[515]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResChangeIntroduction() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResChangeIntroduction(ResChangeIntroduction other) : this() {
      // The enum value is copied as-is, so Clone is independent of the source.
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResChangeIntroduction Clone() {
      return new ResChangeIntroduction(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.RenameCheckResult result_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.RenameCheckResult Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResChangeIntroduction);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResChangeIntroduction other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Only the single enum field decides equality once the null and same-reference cases are
      // settled.
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero result contributes nothing, so an unset instance hashes to 1.
      if (Result != 0) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != 0) {
        output.WriteRawTag(8);
        // The field is written under tag 8 as the varint of the enum's integer value, and only
        // when it is non-zero.
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        // One tag byte is added to the enum's varint length. A value of 2 costs 2 bytes and a
        // value of 200 costs 3.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResChangeIntroduction other) {
      if (other == null) {
        return;
      }
      // Only a non-zero result from other replaces the one held here.
      if (other.Result != 0) {
        Result = other.Result;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tags other than 8 are skipped until ReadTag returns 0 at the end of the input. A second
      // tag 8 overwrites the first.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Unnamed numbers survive the cast unchanged and are written back out as the same
            // number by WriteTo.
            result_ = (global::Com.Albetro.Cod.Protocol.RenameCheckResult) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
