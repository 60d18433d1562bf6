// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/LoginDaysExp.proto</summary>
  public static class LoginDaysExpReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/LoginDaysExp.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built by the static constructor. The first access from LoginDaysExp
      // or LoginDaysExp_ARRAY triggers it.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once and read by both message classes below.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static LoginDaysExpReflection() {
      // The joined base64 pieces are decoded to the descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch14bHN4X3Byb3RvL0xvZ2luRGF5c0V4cC5wcm90bxIKdUZyYW1ld29yayI/",
            "CgxMb2dpbkRheXNFeHASCgoCSWQYASABKAUSEQoJTG9naW5EYXlzGAIgASgF",
            "EhAKCExvZ2luRXhwGAMgASgFIj0KEkxvZ2luRGF5c0V4cF9BUlJBWRInCgVp",
            "dGVtcxgBIAMoCzIYLnVGcmFtZXdvcmsuTG9naW5EYXlzRXhwYgZwcm90bzM="));
      // The descriptor has no dependencies. The entry order must match MessageTypes[0] for the row
      // and MessageTypes[1] for the table. The row names its three int properties in field-number
      // order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.LoginDaysExp), global::UFramework.LoginDaysExp.Parser, new[]{ "Id", "LoginDays", "LoginExp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.LoginDaysExp_ARRAY), global::UFramework.LoginDaysExp_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the LoginDaysExp config table.
  /// </summary>
  public sealed class LoginDaysExp : pb::IMessage<LoginDaysExp> {
    /// <summary>
    /// Shared parser that starts from an empty row, with all three ints at 0.
    /// </summary>
    private static readonly pb::MessageParser<LoginDaysExp> _parser = new pb::MessageParser<LoginDaysExp>(() => new LoginDaysExp());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LoginDaysExp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the row type.
      get { return global::UFramework.LoginDaysExpReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LoginDaysExp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LoginDaysExp(LoginDaysExp other) : this() {
      // All three fields are ints, so plain assignment makes a fully independent copy.
      id_ = other.id_;
      loginDays_ = other.loginDays_;
      loginExp_ = other.loginExp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LoginDaysExp Clone() {
      return new LoginDaysExp(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// 0 is the default and counts as unset for Id and for the two fields below. Zero values are
    /// not written, do not overwrite when merging, and are left out of the hash.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "LoginDays" field.</summary>
    public const int LoginDaysFieldNumber = 2;
    private int loginDays_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LoginDays {
      get { return loginDays_; }
      set {
        // Any int is accepted, including 0 and negative values. A value of 0 is indistinguishable
        // from one never set.
        loginDays_ = value;
      }
    }

    /// <summary>Field number for the "LoginExp" field.</summary>
    public const int LoginExpFieldNumber = 3;
    private int loginExp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LoginExp {
      get { return loginExp_; }
      set {
        loginExp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null or non-LoginDaysExp argument casts to null and compares unequal.
      return Equals(other as LoginDaysExp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LoginDaysExp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Rows are equal when all three ints match, regardless of object identity.
      if (Id != other.Id) return false;
      if (LoginDays != other.LoginDays) return false;
      if (LoginExp != other.LoginExp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An int's hash is its own value, so Id 1 and LoginDays 7 give 1 ^ 1 ^ 7 = 7. Zero fields
      // change nothing.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (LoginDays != 0) hash ^= LoginDays.GetHashCode();
      if (LoginExp != 0) hash ^= LoginExp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (1 << 3) | 0. The row {Id 1, LoginDays 7, LoginExp 0} writes 8, 1, 16, 7, four
      // bytes in all, with LoginExp omitted.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (LoginDays != 0) {
        // 16 is (2 << 3) | 0: field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(LoginDays);
      }
      if (LoginExp != 0) {
        // 24 is (3 << 3) | 0: field 3 as a varint.
        output.WriteRawTag(24);
        output.WriteInt32(LoginExp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // Each set field costs one tag byte plus its varint size. For the row above that is (1 +
        // 1) + (1 + 1) = 4, matching WriteTo. A negative value would take ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (LoginDays != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LoginDays);
      }
      if (LoginExp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LoginExp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LoginDaysExp other) {
      if (other == null) {
        return;
      }
      // Only non-zero source values are copied, so merging cannot reset a field to 0.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.LoginDays != 0) {
        LoginDays = other.LoginDays;
      }
      if (other.LoginExp != 0) {
        LoginExp = other.LoginExp;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input or of the current limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skipped fields are not kept and disappear on the next write.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            // If a field appears twice, the later value replaces the earlier one.
            LoginDays = input.ReadInt32();
            break;
          }
          case 24: {
            LoginExp = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole LoginDaysExp table: its rows in file order.
  /// </summary>
  public sealed class LoginDaysExp_ARRAY : pb::IMessage<LoginDaysExp_ARRAY> {
    /// <summary>
    /// Parser for the whole table. Parsing fills Items from tag-10 records.
    /// </summary>
    private static readonly pb::MessageParser<LoginDaysExp_ARRAY> _parser = new pb::MessageParser<LoginDaysExp_ARRAY>(() => new LoginDaysExp_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LoginDaysExp_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches the second type-info entry in LoginDaysExpReflection.
      get { return global::UFramework.LoginDaysExpReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LoginDaysExp_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LoginDaysExp_ARRAY(LoginDaysExp_ARRAY other) : this() {
      // The constructor may assign the readonly list. The clone replaces the initializer's empty
      // list.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LoginDaysExp_ARRAY Clone() {
      return new LoginDaysExp_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Each row uses tag 10, field 1 length-delimited, and is read with LoginDaysExp.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.LoginDaysExp> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.LoginDaysExp.Parser);
    /// <summary>
    /// Created up front and never reassigned outside the copy constructor, so Items is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.LoginDaysExp> items_ = new pbc::RepeatedField<global::UFramework.LoginDaysExp>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.LoginDaysExp> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LoginDaysExp_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LoginDaysExp_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the row count and then each row in order with LoginDaysExp.Equals.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is mixed in even when the list is empty.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Rows are written in list order, each as its own length-prefixed record. An empty table
      // writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Uses the same codec as WriteTo, so the computed size matches the written bytes.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LoginDaysExp_ARRAY other) {
      if (other == null) {
        return;
      }
      // The other table's rows go after the existing ones, and rows sharing an Id are all kept.
      items_.Add(other.items_);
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
            // Each tag-10 record appends one row, so rows keep their input order.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
