// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/BreachRate.proto</summary>
  public static class BreachRateReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/BreachRate.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Set once by the static constructor, which the runtime runs before the first read of this
      // property, so callers never see it unset.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static BreachRateReflection() {
      // The descriptor bytes come from these concatenated Base64 chunks; changing them changes the
      // schema that reflection and JSON output see, while WriteTo and MergeFrom below keep their
      // own fixed tags, so both have to be changed together.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cht4bHN4X3Byb3RvL0JyZWFjaFJhdGUucHJvdG8SCnVGcmFtZXdvcmsiQAoK",
            "QnJlYWNoUmF0ZRIKCgJJZBgBIAEoBRISCgpCcmVhY2hSYXRlGAIgASgFEhIK",
            "CkJyZWFjaHRpbWUYAyABKAUiOQoQQnJlYWNoUmF0ZV9BUlJBWRIlCgVpdGVt",
            "cxgBIAMoCzIWLnVGcmFtZXdvcmsuQnJlYWNoUmF0ZWIGcHJvdG8z"));
      // Builds the file descriptor with no imported files (the empty array) and binds message 0 to
      // BreachRate and message 1 to BreachRate_ARRAY; each name list gives that type's C# property
      // names in the descriptor's field order, which is how reflection reaches each field.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.BreachRate), global::UFramework.BreachRate.Parser, new[]{ "Id", "BreachRate_", "Breachtime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.BreachRate_ARRAY), global::UFramework.BreachRate_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the BreachRate config table.
  /// </summary>
  public sealed class BreachRate : pb::IMessage<BreachRate> {
    /// <summary>
    /// The factory hands every parse a fresh all-zero BreachRate to fill, so parsed rows never
    /// share state.
    /// </summary>
    private static readonly pb::MessageParser<BreachRate> _parser = new pb::MessageParser<BreachRate>(() => new BreachRate());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BreachRate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the row message; the table message is index 1 of the same file descriptor.
      get { return global::UFramework.BreachRateReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BreachRate() {
    }

    /// <summary>
    /// All three fields are ints, so copying them by value gives a fully independent row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BreachRate(BreachRate other) : this() {
      id_ = other.id_;
      breachRate_ = other.breachRate_;
      breachtime_ = other.breachtime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BreachRate Clone() {
      return new BreachRate(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "BreachRate_" field.</summary>
    public const int BreachRate_FieldNumber = 2;
    private int breachRate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BreachRate_ {
      get { return breachRate_; }
      set {
        breachRate_ = value;
      }
    }

    /// <summary>Field number for the "Breachtime" field.</summary>
    public const int BreachtimeFieldNumber = 3;
    private int breachtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Breachtime {
      get { return breachtime_; }
      set {
        breachtime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BreachRate);
    }

    /// <summary>
    /// A null argument gives false and the same reference gives true before the three ints are
    /// compared; all three must match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BreachRate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (BreachRate_ != other.BreachRate_) return false;
      if (Breachtime != other.Breachtime) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in each nonzero field, so zero fields add nothing; an Int32 hashes to
    /// its own value, so Id 3, BreachRate_ 5 and Breachtime 0 give 1^3^5 = 7, and equal rows always
    /// hash alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (BreachRate_ != 0) hash ^= BreachRate_.GetHashCode();
      if (Breachtime != 0) hash ^= Breachtime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes only nonzero fields, each as a tag then a varint; a tag is (field number &lt;&lt; 3)
    /// | wire type 0, so fields 1, 2 and 3 give 8, 16 and 24, and an all-zero row writes no bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (BreachRate_ != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BreachRate_);
      }
      if (Breachtime != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Breachtime);
      }
    }

    /// <summary>
    /// Must count exactly the bytes WriteTo writes: one tag byte plus the varint per nonzero field,
    /// so Id 300 costs 1 + 2 = 3 bytes and any negative value costs 1 + 10, as negative Int32
    /// values are sign-extended to ten varint bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (BreachRate_ != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BreachRate_);
      }
      if (Breachtime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Breachtime);
      }
      return size;
    }

    /// <summary>
    /// Copies only nonzero fields from other, so a merge can set a field but never clear it back to
    /// zero; a null other changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BreachRate other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.BreachRate_ != 0) {
        BreachRate_ = other.BreachRate_;
      }
      if (other.Breachtime != 0) {
        Breachtime = other.Breachtime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a tag seen twice
      // overwrites the earlier value, so the last one wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags, including a known field number with another wire type, are skipped
          // rather than rejected, so input with extra fields still parses.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            BreachRate_ = input.ReadInt32();
            break;
          }
          case 24: {
            Breachtime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
