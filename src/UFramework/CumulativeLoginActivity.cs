// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/CumulativeLoginActivity.proto</summary>
  public static class CumulativeLoginActivityReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/CumulativeLoginActivity.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built once by the static constructor below; CumulativeLoginActivity
      // and CumulativeLoginActivity_ARRAY both read their message descriptors from it by index
      // into MessageTypes.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only inside the static constructor, so the runtime sets it before any member of
    /// this class is first used.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, the first time the class is touched. It base64-decodes the serialized descriptor
    /// bytes, then pairs each message in them with its CLR type, parser and property names. The
    /// order of the inner type info array must match the message order in the descriptor, because
    /// CumulativeLoginActivity reads MessageTypes[0] and CumulativeLoginActivity_ARRAY reads
    /// MessageTypes[1].
    /// </summary>
    static CumulativeLoginActivityReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cih4bHN4X3Byb3RvL0N1bXVsYXRpdmVMb2dpbkFjdGl2aXR5LnByb3RvEgp1",
            "RnJhbWV3b3JrIlMKF0N1bXVsYXRpdmVMb2dpbkFjdGl2aXR5EgoKAklEGAEg",
            "ASgFEhcKD0N1bXVsYXRpdmVMb2dpbhgCIAEoBRITCgtMb2dpblJld2FyZBgD",
            "IAEoBSJTCh1DdW11bGF0aXZlTG9naW5BY3Rpdml0eV9BUlJBWRIyCgVpdGVt",
            "cxgBIAMoCzIjLnVGcmFtZXdvcmsuQ3VtdWxhdGl2ZUxvZ2luQWN0aXZpdHli",
            "BnByb3RvMw=="));
      // The empty FileDescriptor array means no imported descriptors. Property names map to
      // descriptor fields by position, so for the row type "ID", "CumulativeLogin" and
      // "LoginReward" line up with field numbers 1, 2 and 3.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CumulativeLoginActivity), global::UFramework.CumulativeLoginActivity.Parser, new[]{ "ID", "CumulativeLogin", "LoginReward" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CumulativeLoginActivity_ARRAY), global::UFramework.CumulativeLoginActivity_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the CumulativeLoginActivity config table.
  /// </summary>
  public sealed class CumulativeLoginActivity : pb::IMessage<CumulativeLoginActivity> {
    /// <summary>
    /// Shared parser whose factory lambda gives each parse a fresh, all-zero row, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<CumulativeLoginActivity> _parser = new pb::MessageParser<CumulativeLoginActivity>(() => new CumulativeLoginActivity());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CumulativeLoginActivity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the first message in the reflection descriptor, matching the first entry of its
      // type info array.
      get { return global::UFramework.CumulativeLoginActivityReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CumulativeLoginActivity() {
    }

    /// <summary>
    /// Copies the three int fields by value, so the copy shares no state with the source; Clone
    /// relies on this constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CumulativeLoginActivity(CumulativeLoginActivity other) : this() {
      iD_ = other.iD_;
      cumulativeLogin_ = other.cumulativeLogin_;
      loginReward_ = other.loginReward_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CumulativeLoginActivity Clone() {
      return new CumulativeLoginActivity(this);
    }

    /// <summary>Field number for the "ID" field.</summary>
    public const int IDFieldNumber = 1;
    /// <summary>
    /// Plain int whose proto3 default is 0; the serialization methods below also treat 0 as "not
    /// set".
    /// </summary>
    private int iD_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ID {
      get { return iD_; }
      set {
        iD_ = value;
      }
    }

    /// <summary>Field number for the "CumulativeLogin" field.</summary>
    public const int CumulativeLoginFieldNumber = 2;
    private int cumulativeLogin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CumulativeLogin {
      get { return cumulativeLogin_; }
      set {
        cumulativeLogin_ = value;
      }
    }

    /// <summary>Field number for the "LoginReward" field.</summary>
    public const int LoginRewardFieldNumber = 3;
    private int loginReward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LoginReward {
      get { return loginReward_; }
      set {
        loginReward_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CumulativeLoginActivity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CumulativeLoginActivity other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared field by field; the first difference returns false without checking the later
      // fields.
      if (ID != other.ID) return false;
      if (CumulativeLogin != other.CumulativeLogin) return false;
      if (LoginReward != other.LoginReward) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in each non-zero field. Int32.GetHashCode returns the value itself,
      // so ID 5 with the other fields at 0 gives 1 ^ 5 = 4. Zero fields are skipped, matching how
      // they are left off the wire.
      int hash = 1;
      if (ID != 0) hash ^= ID.GetHashCode();
      if (CumulativeLogin != 0) hash ^= CumulativeLogin.GetHashCode();
      if (LoginReward != 0) hash ^= LoginReward.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Formats the row as JSON for debugging; fields left at 0 do not appear in that text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left by 3, OR'd with wire type 0 (varint): field 1
      // gives 8, field 2 gives 16, field 3 gives 24. Zero fields are not written, so an all-zero
      // row serializes to zero bytes.
      if (ID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ID);
      }
      if (CumulativeLogin != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CumulativeLogin);
      }
      if (LoginReward != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(LoginReward);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must skip exactly the fields WriteTo skips, or the computed length and the bytes written
      // disagree. Each present field costs one tag byte plus its varint: ID 300 needs two varint
      // bytes, so 3 bytes in all, while a negative value takes ten varint bytes.
      int size = 0;
      if (ID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ID);
      }
      if (CumulativeLogin != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CumulativeLogin);
      }
      if (LoginReward != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LoginReward);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CumulativeLoginActivity other) {
      // A null source leaves this row unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can never reset a field to 0: merging {ID 7}
      // into {ID 3, LoginReward 2} gives {ID 7, LoginReward 2}.
      if (other.ID != 0) {
        ID = other.ID;
      }
      if (other.CumulativeLogin != 0) {
        CumulativeLogin = other.CumulativeLogin;
      }
      if (other.LoginReward != 0) {
        LoginReward = other.LoginReward;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears twice
      // keeps its last value, because each case simply assigns.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, including a known field number sent with a different wire type, are
            // skipped rather than rejected, so data carrying extra fields still parses.
            input.SkipLastField();
            break;
          case 8: {
            ID = input.ReadInt32();
            break;
          }
          case 16: {
            CumulativeLogin = input.ReadInt32();
            break;
          }
          case 24: {
            LoginReward = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole CumulativeLoginActivity table: its rows in file order.
  /// </summary>
  public sealed class CumulativeLoginActivity_ARRAY : pb::IMessage<CumulativeLoginActivity_ARRAY> {
    /// <summary>
    /// Parser for a whole table payload; each parse starts from an empty Items list.
    /// </summary>
    private static readonly pb::MessageParser<CumulativeLoginActivity_ARRAY> _parser = new pb::MessageParser<CumulativeLoginActivity_ARRAY>(() => new CumulativeLoginActivity_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CumulativeLoginActivity_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches the second entry of the reflection class's type info array.
      get { return global::UFramework.CumulativeLoginActivityReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CumulativeLoginActivity_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CumulativeLoginActivity_ARRAY(CumulativeLoginActivity_ARRAY other) : this() {
      // items_ is readonly, but a constructor may still assign it; the copy gets its own list, so
      // adding or removing rows in one table leaves the other's list as it was.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CumulativeLoginActivity_ARRAY Clone() {
      return new CumulativeLoginActivity_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): each row is written as its own
    /// embedded message and read back with the row type's Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.CumulativeLoginActivity> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.CumulativeLoginActivity.Parser);
    /// <summary>
    /// Created once and only replaced by the copy constructor; there is no setter, so callers
    /// change the table by mutating the list returned from Items.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.CumulativeLoginActivity> items_ = new pbc::RepeatedField<global::UFramework.CumulativeLoginActivity>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.CumulativeLoginActivity> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CumulativeLoginActivity_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CumulativeLoginActivity_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares rows in order, each through
      // CumulativeLoginActivity.Equals, so the same rows in a different order are not equal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Folds in the list's hash, which depends on each row's own hash.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record per row in list order; an empty list writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Uses the same codec as WriteTo so the size agrees with the bytes written.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CumulativeLoginActivity_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after the current ones; rows with the same ID are not
      // combined, so both copies are kept.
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
            // Each tag-10 record adds one row at the end, so rows keep the order in which they
            // appear in the input.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
