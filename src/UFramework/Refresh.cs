// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>
  /// One row of the Refresh config table.
  /// </summary>
  public sealed class Refresh : pb::IMessage<Refresh> {
    /// <summary>
    /// The factory makes an empty Refresh, which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<Refresh> _parser = new pb::MessageParser<Refresh>(() => new Refresh());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Refresh> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 0 of RefreshReflection.Descriptor; Refresh_ARRAY reads entry 1, so the two must keep
      // that order there.
      get { return global::UFramework.RefreshReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Forwards to the static property so the IMessage view returns the same descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Refresh() {
    }

    /// <summary>
    /// Copy constructor behind Clone covering two lists and five scalars; any new field must be
    /// copied here or Clone leaves it at its default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Refresh(Refresh other) : this() {
      id_ = other.id_;
      // The readonly list fields may be reassigned only inside a constructor, as here.
      bossType_ = other.bossType_.Clone();
      bossweight_ = other.bossweight_.Clone();
      outerRing_ = other.outerRing_;
      central_ = other.central_;
      innerRing_ = other.innerRing_;
      bossloop_ = other.bossloop_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Refresh Clone() {
      return new Refresh(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// 0 counts as unset: it is not written, not hashed, and never overwrites anything in
    /// MergeFrom(Refresh).
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "BossType" field.</summary>
    public const int BossTypeFieldNumber = 2;
    /// <summary>
    /// 18 is (2 &lt;&lt; 3) | 2, so BossType is written as one packed length-delimited block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_bossType_codec
        = pb::FieldCodec.ForInt32(18);
    /// <summary>
    /// Getter only, so callers edit the list in place but cannot replace it.
    /// </summary>
    private readonly pbc::RepeatedField<int> bossType_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> BossType {
      get { return bossType_; }
    }

    /// <summary>Field number for the "Bossweight" field.</summary>
    public const int BossweightFieldNumber = 3;
    /// <summary>
    /// 26 is (3 &lt;&lt; 3) | 2, the packed tag of field 3; nothing in this class ties the lengths
    /// of BossType and Bossweight together, and each list is written, read and merged on its own.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_bossweight_codec
        = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> bossweight_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Bossweight {
      get { return bossweight_; }
    }

    /// <summary>Field number for the "OuterRing" field.</summary>
    public const int OuterRingFieldNumber = 4;
    /// <summary>
    /// Fields 4 to 7 are plain int32 scalars under the same zero-as-unset rule as id_.
    /// </summary>
    private int outerRing_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OuterRing {
      get { return outerRing_; }
      set {
        outerRing_ = value;
      }
    }

    /// <summary>Field number for the "Central" field.</summary>
    public const int CentralFieldNumber = 5;
    private int central_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Central {
      get { return central_; }
      set {
        central_ = value;
      }
    }

    /// <summary>Field number for the "InnerRing" field.</summary>
    public const int InnerRingFieldNumber = 6;
    private int innerRing_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int InnerRing {
      get { return innerRing_; }
      set {
        innerRing_ = value;
      }
    }

    /// <summary>Field number for the "Bossloop" field.</summary>
    public const int BossloopFieldNumber = 7;
    private int bossloop_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Bossloop {
      get { return bossloop_; }
      set {
        bossloop_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-Refresh argument becomes null through as, which the typed overload rejects.
      return Equals(other as Refresh);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Refresh other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all seven fields; each list must match the other's in length, order and values.
      if (Id != other.Id) return false;
      if(!bossType_.Equals(other.bossType_)) return false;
      if(!bossweight_.Equals(other.bossweight_)) return false;
      if (OuterRing != other.OuterRing) return false;
      if (Central != other.Central) return false;
      if (InnerRing != other.InnerRing) return false;
      if (Bossloop != other.Bossloop) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of field hashes seeded with 1; zero scalars are skipped, while both lists always
      // contribute.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      hash ^= bossType_.GetHashCode();
      hash ^= bossweight_.GetHashCode();
      if (OuterRing != 0) hash ^= OuterRing.GetHashCode();
      if (Central != 0) hash ^= Central.GetHashCode();
      if (InnerRing != 0) hash ^= InnerRing.GetHashCode();
      if (Bossloop != 0) hash ^= Bossloop.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JSON text for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (1 << 3) | 0, field 1 as a varint.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      // Lists are written in field order between Id and OuterRing; empty lists write nothing.
      bossType_.WriteTo(output, _repeated_bossType_codec);
      bossweight_.WriteTo(output, _repeated_bossweight_codec);
      if (OuterRing != 0) {
        // Tags 32, 40, 48 and 56 are (n << 3) | 0 for fields 4 to 7, each a single byte.
        output.WriteRawTag(32);
        output.WriteInt32(OuterRing);
      }
      if (Central != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Central);
      }
      if (InnerRing != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(InnerRing);
      }
      if (Bossloop != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Bossloop);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // Each scalar costs one tag byte plus its varint: OuterRing 5 costs 2 bytes, 200 costs 3,
        // and any negative value costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      // Must add up exactly what WriteTo emits, since Refresh_ARRAY writes this number as the
      // row's length prefix.
      size += bossType_.CalculateSize(_repeated_bossType_codec);
      size += bossweight_.CalculateSize(_repeated_bossweight_codec);
      if (OuterRing != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OuterRing);
      }
      if (Central != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Central);
      }
      if (InnerRing != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(InnerRing);
      }
      if (Bossloop != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Bossloop);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Refresh other) {
      // A null source leaves this row unchanged.
      if (other == null) {
        return;
      }
      // Source scalars win only when nonzero: merging Central 0 into Central 7 leaves 7.
      if (other.Id != 0) {
        Id = other.Id;
      }
      // Lists grow: merging BossType [4] into [1,2] gives [1,2,4]; Bossweight is appended on its
      // own.
      bossType_.Add(other.bossType_);
      bossweight_.Add(other.bossweight_);
      if (other.OuterRing != 0) {
        OuterRing = other.OuterRing;
      }
      if (other.Central != 0) {
        Central = other.Central;
      }
      if (other.InnerRing != 0) {
        InnerRing = other.InnerRing;
      }
      if (other.Bossloop != 0) {
        Bossloop = other.Bossloop;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0, at the end of the input or of the row's length
      // limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not know are skipped and not kept.
            input.SkipLastField();
            break;
          case 8: {
            // If a scalar tag repeats, the last value read is kept.
            Id = input.ReadInt32();
            break;
          }
          // 18 is the packed form and 16 the single-varint form of field 2; both append.
          case 18:
          case 16: {
            bossType_.AddEntriesFrom(input, _repeated_bossType_codec);
            break;
          }
          // The same pair for field 3: 26 packed, 24 unpacked.
          case 26:
          case 24: {
            bossweight_.AddEntriesFrom(input, _repeated_bossweight_codec);
            break;
          }
          case 32: {
            // Tags 32, 40, 48 and 56 read fields 4 to 7 in turn.
            OuterRing = input.ReadInt32();
            break;
          }
          case 40: {
            Central = input.ReadInt32();
            break;
          }
          case 48: {
            InnerRing = input.ReadInt32();
            break;
          }
          case 56: {
            Bossloop = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole Refresh table: its rows in file order.
  /// </summary>
  public sealed class Refresh_ARRAY : pb::IMessage<Refresh_ARRAY> {
    /// <summary>
    /// Parser for a whole table; each parse starts from an empty row list.
    /// </summary>
    private static readonly pb::MessageParser<Refresh_ARRAY> _parser = new pb::MessageParser<Refresh_ARRAY>(() => new Refresh_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Refresh_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The second message type in the Refresh descriptor.
      get { return global::UFramework.RefreshReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Refresh_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Refresh_ARRAY(Refresh_ARRAY other) : this() {
      // The row list is the only field to copy.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Refresh_ARRAY Clone() {
      return new Refresh_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// 10 is (1 &lt;&lt; 3) | 2: one length-delimited record per row, each parsed with
    /// Refresh.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.Refresh> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Refresh.Parser);
    /// <summary>
    /// Rows stay in read or insertion order; nothing here indexes them or removes rows that share
    /// an Id.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.Refresh> items_ = new pbc::RepeatedField<global::UFramework.Refresh>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.Refresh> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Refresh_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Refresh_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Same row count, and the rows at each position must be equal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Built from the rows' hashes, so editing a row changes the table's hash.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // One tag-10 record per row; a table with no rows writes no bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Per row: the tag byte, the length prefix, then the row's CalculateSize.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Refresh_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after the existing ones.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 10 is skipped.
            input.SkipLastField();
            break;
          case 10: {
            // Each record adds one row, so two tables serialized back to back read as one table
            // with both sets of rows.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
