// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/ArmsData.proto</summary>
  public static class ArmsDataReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/ArmsData.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built by the static constructor below, which runs before any static
      // member of this class is first used, so this getter never sees the field unset.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per process, before the first use of this class. It turns the embedded Base64 text
    /// into bytes and builds the file descriptor from them. If that text were not valid Base64,
    /// FromBase64String would throw, and every later access to this class would fail with a type
    /// initialization error.
    /// </summary>
    static ArmsDataReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chl4bHN4X3Byb3RvL0FybXNEYXRhLnByb3RvEgp1RnJhbWV3b3JrIp0HCghB",
            "cm1zRGF0YRIKCgJJZBgBIAEoBRIMCgROYW1lGAIgASgJEg4KBlR5cGVJZBgD",
            "IAEoBRIMCgRJY29uGAQgASgJEg0KBUljb25TGAUgASgJEhEKCU1vZGVsTmFt",
            "ZRgGIAEoCRIVCg1TaG93TW9kZWxOYW1lGAcgASgJEgwKBFR5cGUYCCABKAUS",
            "EgoKRGFtYWdlVHlwZRgJIAEoBRITCgtBdHRhY2tSYW5nZRgKIAEoBRIOCgZU",
            "YXJnZXQYCyADKAUSEQoJQXJtb3JUeXBlGAwgASgFEg0KBVBvd2VyGA0gASgC",
            "EhMKC1VubG9ja1ZhbHVlGA4gASgJEhMKC0Rlc2NyaXB0aW9uGA8gASgJEhUK",
            "DVJlc291cmNlc0Nvc3QYECABKAkSEAoISXRlbUNvc3QYESABKAkSEAoIU2Vx",
            "dWVuY2UYEiABKAUSDAoEVGltZRgTIAEoBRISCgpTZWNvbmRUeXBlGBQgASgF",
            "Eg4KBkF0dGFjaxgVIAEoBRIPCgdEZWZlbnNlGBYgASgFEgoKAkhQGBcgASgF",
            "EhMKC0F0dGFja0xpbWl0GBggASgFEhQKDERlZmVuc2VMaW1pdBgZIAEoBRIP",
            "CgdIUExpbWl0GBogASgFEhYKDk1vdmVTcGVlZExpbWl0GBsgASgFEhsKE0F0",
            "dGFja0Rpc3RhbmNlTGltaXQYHCABKAUSEQoJQmVhckxpbWl0GB0gASgFEhEK",
            "CU1vdmVTcGVlZBgeIAEoBRITCgtBdHRhY2tTcGVlZBgfIAEoBRIWCg5BdHRh",
            "Y2tEaXN0YW5jZRggIAEoBRIXCg9UcmFqZWN0b3J5U3BlZWQYISABKAUSDAoE",
            "QmVhchgiIAEoBRIWCg5Qb3B1bGF0aW9uQ29zdBgjIAEoBRIRCglGb3JtYXRp",
            "b24YJCABKAUSGQoRSGVhbFJlc291cmNlc0Nvc3QYJSABKAkSFAoMSGVhbEl0",
            "ZW1Db3N0GCYgASgJEhAKCEhlYWxUaW1lGCcgASgFEhEKCURlYXRoUmF0ZRgo",
            "IAEoBRIXCg9EZWZlbmREZWF0aFJhdGUYKSABKAUSDwoHRXhwbG9pdBgqIAEo",
            "AhIUCgxIb3N0QnVpbGRpbmcYKyABKAUSEwoLQXJteVNraWxsSWQYLCABKAUS",
            "FQoNV29ybGRNYXBTcGVlZBgtIAEoAhIUCgxQVlBTa2lsbExpc3QYLiADKAUS",
            "FQoNUmF0aW9uQ29uc3VtZRgvIAEoBSI1Cg5Bcm1zRGF0YV9BUlJBWRIjCgVp",
            "dGVtcxgBIAMoCzIULnVGcmFtZXdvcmsuQXJtc0RhdGFiBnByb3RvMw=="));
      // Pairs each CLR type with its parser and property names, in the same order as the messages
      // in the descriptor data. The property name lists are matched to the message fields in
      // order, so a renamed or reordered property must be matched in these lists.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ArmsData), global::UFramework.ArmsData.Parser, new[]{ "Id", "Name", "TypeId", "Icon", "IconS", "ModelName", "ShowModelName", "Type", "DamageType", "AttackRange", "Target", "ArmorType", "Power", "UnlockValue", "Description", "ResourcesCost", "ItemCost", "Sequence", "Time", "SecondType", "Attack", "Defense", "HP", "AttackLimit", "DefenseLimit", "HPLimit", "MoveSpeedLimit", "AttackDistanceLimit", "BearLimit", "MoveSpeed", "AttackSpeed", "AttackDistance", "TrajectorySpeed", "Bear", "PopulationCost", "Formation", "HealResourcesCost", "HealItemCost", "HealTime", "DeathRate", "DefendDeathRate", "Exploit", "HostBuilding", "ArmySkillId", "WorldMapSpeed", "PVPSkillList", "RationConsume" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ArmsData_ARRAY), global::UFramework.ArmsData_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// The whole ArmsData table: its rows in file order.
  /// </summary>
  public sealed class ArmsData_ARRAY : pb::IMessage<ArmsData_ARRAY> {
    /// <summary>
    /// One parser shared by every caller. Its factory hands it a new empty table for each parse, so
    /// separate parses never share rows.
    /// </summary>
    private static readonly pb::MessageParser<ArmsData_ARRAY> _parser = new pb::MessageParser<ArmsData_ARRAY>(() => new ArmsData_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ArmsData_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second message in the file descriptor, which lines up with ArmsData_ARRAY
      // being the second type info in the reflection class; index 0 is the row type.
      get { return global::UFramework.ArmsDataReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArmsData_ARRAY() {
    }

    /// <summary>
    /// Copy constructor behind Clone. RepeatedField.Clone also clones each message element, so rows
    /// in the copy can be edited without touching this table's rows.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArmsData_ARRAY(ArmsData_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArmsData_ARRAY Clone() {
      return new ArmsData_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Codec for the rows. Tag 10 is field 1 (1 &lt;&lt; 3 = 8) plus wire type 2
    /// (length-delimited), and each row's bytes are parsed with ArmsData.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.ArmsData> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.ArmsData.Parser);
    /// <summary>
    /// Readonly and exposed through a getter only, so callers add, remove or clear rows on this
    /// list but can never replace it or set it to null.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.ArmsData> items_ = new pbc::RepeatedField<global::UFramework.ArmsData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.ArmsData> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ArmsData_ARRAY);
    }

    /// <summary>
    /// Two tables are equal when they hold equal rows in the same order. The reference checks only
    /// short-cut the null and same-object cases.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ArmsData_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of the row list. Equals and this hash both depend only on
    /// the rows in order, so tables that are equal get equal hashes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each row as tag 10, then the row's byte length, then the row's bytes. An empty table
    /// writes nothing at all.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
    }

    /// <summary>
    /// Must agree byte for byte with WriteTo. For example, two rows of 3 bytes each take 1 tag byte
    /// + 1 length byte + 3 = 5 bytes apiece, 10 bytes in all.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    /// <summary>
    /// Appends the other table's rows after this table's own rows, with no deduplication, so
    /// merging the same table twice holds every row twice. A null argument leaves this table
    /// unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ArmsData_ARRAY other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. Rows are appended to whatever the
    /// table already holds, so a fresh instance is needed to get only the stream's rows.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 10 is skipped rather than rejected, so input with extra fields
            // still loads.
            input.SkipLastField();
            break;
          case 10: {
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
