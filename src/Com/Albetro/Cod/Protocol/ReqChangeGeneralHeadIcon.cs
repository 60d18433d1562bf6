/*
 * Defines two protobuf messages with the same shape: an int32 Id in field 1 and a string Imange in
 * field 2. Apart from their names and descriptor slots, ReqChangeGeneralHeadIcon and
 * ReqChangeGeneralCharacter behave identically. Each converts between objects and wire bytes
 * through its static parser, MergeFrom(CodedInputStream), CalculateSize and WriteTo. A zero Id and
 * an empty string both count as unset and are left out. The Imange setter refuses null, which
 * keeps the string-length checks throughout each class from failing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqChangeGeneralHeadIcon : pb::IMessage<ReqChangeGeneralHeadIcon> {
    private static readonly pb::MessageParser<ReqChangeGeneralHeadIcon> _parser = new pb::MessageParser<ReqChangeGeneralHeadIcon>(() => new ReqChangeGeneralHeadIcon());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqChangeGeneralHeadIcon> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[95]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqChangeGeneralHeadIcon() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqChangeGeneralHeadIcon(ReqChangeGeneralHeadIcon other) : this() {
      id_ = other.id_;
      // Strings are immutable, so sharing the reference gives the copy an independent value.
      imange_ = other.imange_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqChangeGeneralHeadIcon Clone() {
      return new ReqChangeGeneralHeadIcon(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "imange" field.</summary>
    public const int ImangeFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string rather than null, so the Length checks below never meet a null.
    /// </summary>
    private string imange_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Imange {
      get { return imange_; }
      set {
        // CheckNotNull throws ArgumentNullException for null and otherwise returns the value. To
        // clear the field, assign an empty string.
        imange_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqChangeGeneralHeadIcon);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqChangeGeneralHeadIcon other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // String != compares ordinally, character by character, so a difference in letter case makes
      // the messages unequal.
      if (Imange != other.Imange) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      // An empty Imange leaves the hash unchanged, matching WriteTo, which also treats it as
      // absent.
      if (Imange.Length != 0) hash ^= Imange.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Imange.Length != 0) {
        // Tag 18 is field 2 with wire type 2: the string goes out as a length varint followed by
        // its UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(Imange);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Imange.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For Imange "ab" with Id
        // 300 the total is (1 + 2) + (1 + 1 + 2) = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Imange);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqChangeGeneralHeadIcon other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      // Only a non-empty Imange from other replaces the local one, so merging cannot empty the
      // string.
      if (other.Imange.Length != 0) {
        Imange = other.Imange;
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
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString decodes the length-delimited UTF-8 bytes. Assigning through the setter
            // applies the null check, which a decoded string always passes.
            Imange = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Matches ReqChangeGeneralHeadIcon field for field but is a separate message type with its own
  /// descriptor slot. Its Equals casts to this type, so an instance of the other class never
  /// compares equal to one of these.
  /// </summary>
  public sealed class ReqChangeGeneralCharacter : pb::IMessage<ReqChangeGeneralCharacter> {
    private static readonly pb::MessageParser<ReqChangeGeneralCharacter> _parser = new pb::MessageParser<ReqChangeGeneralCharacter>(() => new ReqChangeGeneralCharacter());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqChangeGeneralCharacter> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Both this index and the other class's index must stay aligned with the shared descriptor
      // list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[96]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqChangeGeneralCharacter() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqChangeGeneralCharacter(ReqChangeGeneralCharacter other) : this() {
      id_ = other.id_;
      imange_ = other.imange_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqChangeGeneralCharacter Clone() {
      return new ReqChangeGeneralCharacter(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "imange" field.</summary>
    public const int ImangeFieldNumber = 2;
    private string imange_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Imange {
      get { return imange_; }
      set {
        // The same null rule as the other class: null throws, and the empty string is the unset
        // value.
        imange_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqChangeGeneralCharacter);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqChangeGeneralCharacter other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Imange != other.Imange) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      // The string part comes from string.GetHashCode, so the combined value depends on the
      // runtime's string hashing.
      if (Imange.Length != 0) hash ^= Imange.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Imange.Length != 0) {
        // Written after Id so fields appear in ascending number order, the same order in which
        // CalculateSize sums them.
        output.WriteRawTag(18);
        output.WriteString(Imange);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Imange.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Imange);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqChangeGeneralCharacter other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Imange.Length != 0) {
        // Merging {Id 0, Imange "b"} into {Id 7, Imange "a"} gives {Id 7, Imange "b"}.
        Imange = other.Imange;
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
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // A repeated tag 18 replaces the earlier string rather than appending to it.
            Imange = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
