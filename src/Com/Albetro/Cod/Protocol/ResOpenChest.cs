/*
 * Holds four reply messages that deal with chests and converts each to and from the protobuf wire
 * format. ResOpenChest carries an optional PlayerChestInfo, ResSpeedOpenChest and ResDelChest
 * carry no fields at all, and ResAwardChest carries a single 64-bit id. Each class has a static
 * Parser that builds an empty instance and fills it through MergeFrom(CodedInputStream), with
 * WriteTo and CalculateSize for output. The classes share no state; each reads its own descriptor
 * at a consecutive index of the CommandsReflection descriptor's message type list. In every
 * method, absent means null for the nested message and zero for the id.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResOpenChest : pb::IMessage<ResOpenChest> {
    /// <summary>
    /// Each parse starts from a fresh instance, so no data carries over from earlier parses.
    /// </summary>
    private static readonly pb::MessageParser<ResOpenChest> _parser = new pb::MessageParser<ResOpenChest>(() => new ResOpenChest());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResOpenChest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index picks this type's entry from the CommandsReflection descriptor's message types;
      // the property reads it on each access rather than storing it here.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[510]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResOpenChest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResOpenChest(ResOpenChest other) : this() {
      // A null Chests stays null in the copy; a present one is replaced in the copy by the result
      // of Chests.Clone().
      Chests = other.chests_ != null ? other.Chests.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResOpenChest Clone() {
      return new ResOpenChest(this);
    }

    /// <summary>Field number for the "chests" field.</summary>
    public const int ChestsFieldNumber = 1;
    /// <summary>
    /// Null means absent, and setting null through the property clears the field.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.PlayerChestInfo chests_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PlayerChestInfo Chests {
      get { return chests_; }
      set {
        chests_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResOpenChest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResOpenChest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two messages with null Chests are equal; a null against a non-null value is unequal;
      // otherwise PlayerChestInfo's Equals decides.
      if (!object.Equals(Chests, other.Chests)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Skipping a null Chests leaves the hash at 1 for every empty message, matching Equals.
      if (chests_ != null) hash ^= Chests.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (chests_ != null) {
        // Tag 10 is field 1 with wire type 2, so the nested message's length and then its bytes
        // follow.
        output.WriteRawTag(10);
        output.WriteMessage(Chests);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (chests_ != null) {
        // A present but empty PlayerChestInfo costs 2 bytes, the tag and a zero length, whereas a
        // null one costs nothing.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Chests);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResOpenChest other) {
      if (other == null) {
        return;
      }
      if (other.chests_ != null) {
        if (chests_ == null) {
          // The nested instance is made only when missing and is then merged into, so fields
          // already set here survive wherever the other message holds defaults.
          chests_ = new global::Com.Albetro.Cod.Protocol.PlayerChestInfo();
        }
        Chests.MergeFrom(other.Chests);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this type does not declare are skipped and lost.
            input.SkipLastField();
            break;
          case 10: {
            // A repeated tag 10 merges into the existing instance rather than replacing it.
            if (chests_ == null) {
              chests_ = new global::Com.Albetro.Cod.Protocol.PlayerChestInfo();
            }
            input.ReadMessage(chests_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ResSpeedOpenChest has no fields, so an instance carries no data beyond its type.
  /// </summary>
  public sealed class ResSpeedOpenChest : pb::IMessage<ResSpeedOpenChest> {
    private static readonly pb::MessageParser<ResSpeedOpenChest> _parser = new pb::MessageParser<ResSpeedOpenChest>(() => new ResSpeedOpenChest());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResSpeedOpenChest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[511]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResSpeedOpenChest() {
    }

    /// <summary>
    /// With no fields, the copy constructor has nothing to copy and yields another empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResSpeedOpenChest(ResSpeedOpenChest other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResSpeedOpenChest Clone() {
      return new ResSpeedOpenChest(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResSpeedOpenChest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResSpeedOpenChest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Any two non-null instances are equal, since there are no fields that could differ.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash is always 1, which matches Equals treating all instances as equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, so the encoded form is zero bytes, which is what CalculateSize reports.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResSpeedOpenChest other) {
      if (other == null) {
        // Merging from null or non-null has the same result: nothing changes.
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag read falls to the default branch and is skipped, so incoming fields are consumed
      // and discarded and the instance stays empty.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// ResDelChest has the same empty shape as ResSpeedOpenChest, and its methods behave the same way
  /// apart from its own descriptor index.
  /// </summary>
  public sealed class ResDelChest : pb::IMessage<ResDelChest> {
    private static readonly pb::MessageParser<ResDelChest> _parser = new pb::MessageParser<ResDelChest>(() => new ResDelChest());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResDelChest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[512]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResDelChest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResDelChest(ResDelChest other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResDelChest Clone() {
      return new ResDelChest(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResDelChest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResDelChest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // As with the other empty message, any two non-null instances compare equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is always 1, consistent with Equals.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Always zero bytes, matching the empty WriteTo.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResDelChest other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // All fields in the input are skipped and dropped.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// ResAwardChest carries a single 64-bit Id, where zero means absent.
  /// </summary>
  public sealed class ResAwardChest : pb::IMessage<ResAwardChest> {
    private static readonly pb::MessageParser<ResAwardChest> _parser = new pb::MessageParser<ResAwardChest>(() => new ResAwardChest());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResAwardChest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[513]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAwardChest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAwardChest(ResAwardChest other) : this() {
      // The id is a long and is copied by value.
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAwardChest Clone() {
      return new ResAwardChest(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is treated as unset: it is not written, not hashed, and not copied
    /// by MergeFrom(ResAwardChest).
    /// </summary>
    private long id_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResAwardChest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResAwardChest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR is applied only when Id is nonzero, so an unset Id keeps the hash at 1, matching
      // Equals.
      if (Id != 0L) hash ^= Id.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0L) {
        // Tag 8 is field 1 with wire type 0, followed by Id as a varint.
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        // Counts one tag byte plus the varint. An Id of 1 costs 2 bytes and an Id of 300 costs 3.
        // A negative Id takes 10 varint bytes, 11 in all.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResAwardChest other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0L) {
        // A zero Id in the other message cannot clear a nonzero Id here.
        Id = other.Id;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this type does not declare are skipped and their data is lost.
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 appears more than once, the last value read is kept.
            Id = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
