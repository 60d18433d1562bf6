// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/HeroLevelData.proto</summary>
  public static class HeroLevelDataReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/HeroLevelData.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Filled by the static constructor, which runs before this getter is first used, so it is
      // never read as null.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static HeroLevelDataReflection() {
      // Base64 text of the serialized .proto descriptor, decoded and passed with the type list to
      // FromGeneratedCode; the property names Id and HeroExp given there are the row's two fields.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch54bHN4X3Byb3RvL0hlcm9MZXZlbERhdGEucHJvdG8SCnVGcmFtZXdvcmsi",
            "LAoNSGVyb0xldmVsRGF0YRIKCgJJZBgBIAEoBRIPCgdIZXJvRXhwGAIgASgF",
            "Ij8KE0hlcm9MZXZlbERhdGFfQVJSQVkSKAoFaXRlbXMYASADKAsyGS51RnJh",
            "bWV3b3JrLkhlcm9MZXZlbERhdGFiBnByb3RvMw=="));
      // HeroLevelData is entry 0 and HeroLevelData_ARRAY entry 1, matching the MessageTypes index
      // each class reads.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.HeroLevelData), global::UFramework.HeroLevelData.Parser, new[]{ "Id", "HeroExp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.HeroLevelData_ARRAY), global::UFramework.HeroLevelData_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the HeroLevelData config table.
  /// </summary>
  public sealed class HeroLevelData : pb::IMessage<HeroLevelData> {
    private static readonly pb::MessageParser<HeroLevelData> _parser = new pb::MessageParser<HeroLevelData>(() => new HeroLevelData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HeroLevelData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.HeroLevelDataReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroLevelData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroLevelData(HeroLevelData other) : this() {
      // Both fields are ints, so assigning them gives a fully independent copy.
      id_ = other.id_;
      heroExp_ = other.heroExp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroLevelData Clone() {
      return new HeroLevelData(this);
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

    /// <summary>Field number for the "HeroExp" field.</summary>
    public const int HeroExpFieldNumber = 2;
    private int heroExp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroExp {
      get { return heroExp_; }
      set {
        heroExp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HeroLevelData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HeroLevelData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two rows are equal only when both Id and HeroExp match.
      if (Id != other.Id) return false;
      if (HeroExp != other.HeroExp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seed 1, XOR each non-zero field. Example: Id 2 and HeroExp 100 give 1 ^ 2 ^ 100 = 103.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (HeroExp != 0) hash ^= HeroExp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero fields are not written. Both fields are varints, so the tags are (1 << 3) | 0 = 8 for
      // Id and (2 << 3) | 0 = 16 for HeroExp.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (HeroExp != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(HeroExp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo: 1 tag byte plus the varint size of each non-zero field. Example: HeroExp
      // 100 costs 1 + 1 = 2 bytes, HeroExp 200 costs 1 + 2 = 3, and any negative value 1 + 10.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (HeroExp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroExp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HeroLevelData other) {
      if (other == null) {
        return;
      }
      // A zero in the source never overwrites, so merging cannot reset Id or HeroExp to 0.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.HeroExp != 0) {
        HeroExp = other.HeroExp;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0; other tags are skipped by SkipLastField, and a repeated
      // field keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            HeroExp = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
