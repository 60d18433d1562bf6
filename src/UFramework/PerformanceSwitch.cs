/*
 * Declares PerformanceSwitch, a proto3 message with two int32 fields, Id and
 * CitySceneCameraSwitch, and PerformanceSwitchReflection, which builds the schema descriptor for
 * it and for PerformanceSwitch_ARRAY. The descriptor is parsed from an embedded Base64 blob in the
 * static constructor of PerformanceSwitchReflection, which runs before the first read of
 * Descriptor. Each message's static Descriptor property then picks its entry by index. Encoding,
 * decoding and merging follow the same tag-per-field pattern as PerformanceLevel: zero fields are
 * skipped when writing and when merging.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  /// <summary>Holder for reflection information generated from xlsx_proto/PerformanceSwitch.proto</summary>
  public static class PerformanceSwitchReflection {
    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/PerformanceSwitch.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set only by the static constructor, which runs before any read of Descriptor, so the getter
    /// never returns an unassigned value.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static PerformanceSwitchReflection() {
      // Decodes the serialized file descriptor; the Base64 text is split across literals only to
      // keep the lines short and is concatenated before decoding.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiJ4bHN4X3Byb3RvL1BlcmZvcm1hbmNlU3dpdGNoLnByb3RvEgp1RnJhbWV3",
            "b3JrIj4KEVBlcmZvcm1hbmNlU3dpdGNoEgoKAklkGAEgASgFEh0KFUNpdHlT",
            "Y2VuZUNhbWVyYVN3aXRjaBgCIAEoBSJHChdQZXJmb3JtYW5jZVN3aXRjaF9B",
            "UlJBWRIsCgVpdGVtcxgBIAMoCzIdLnVGcmFtZXdvcmsuUGVyZm9ybWFuY2VT",
            "d2l0Y2hiBnByb3RvMw=="));
      // Builds the FileDescriptor with no dependency files and maps message index 0 to
      // PerformanceSwitch and index 1 to PerformanceSwitch_ARRAY; each property-name array must
      // list fields in the same order as the schema's fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PerformanceSwitch), global::UFramework.PerformanceSwitch.Parser, new[]{ "Id", "CitySceneCameraSwitch" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PerformanceSwitch_ARRAY), global::UFramework.PerformanceSwitch_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  /// <summary>
  /// Proto3 message with two int32 fields, numbers 1 and 2; copying, equality and hashing all work
  /// on plain ints.
  /// </summary>
  public sealed class PerformanceSwitch : pb::IMessage<PerformanceSwitch> {
    private static readonly pb::MessageParser<PerformanceSwitch> _parser = new pb::MessageParser<PerformanceSwitch>(() => new PerformanceSwitch());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PerformanceSwitch> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first GeneratedClrTypeInfo entry that PerformanceSwitchReflection
      // registers.
      get { return global::UFramework.PerformanceSwitchReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PerformanceSwitch() {
    }

    /// <summary>
    /// Copies both backing fields directly, so the new instance is fully independent of the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PerformanceSwitch(PerformanceSwitch other) : this() {
      id_ = other.id_;
      citySceneCameraSwitch_ = other.citySceneCameraSwitch_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PerformanceSwitch Clone() {
      return new PerformanceSwitch(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    /// <summary>
    ///id           
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "CitySceneCameraSwitch" field.</summary>
    public const int CitySceneCameraSwitchFieldNumber = 2;
    private int citySceneCameraSwitch_;
    /// <summary>
    ///主城相机摄像机
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CitySceneCameraSwitch {
      get { return citySceneCameraSwitch_; }
      set {
        citySceneCameraSwitch_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PerformanceSwitch);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PerformanceSwitch other) {
      // Checks null first, then identity, then compares the two fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (CitySceneCameraSwitch != other.CitySceneCameraSwitch) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each nonzero field's value; for example, Id = 3 with
      // CitySceneCameraSwitch = 3 gives 1 ^ 3 ^ 3 = 1, the same as an empty message.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (CitySceneCameraSwitch != 0) hash ^= CitySceneCameraSwitch.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8 and 16 are fields 1 and 2 with varint wire type; a field is written only when it is
    /// nonzero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (CitySceneCameraSwitch != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CitySceneCameraSwitch);
      }
    }

    /// <summary>
    /// Matches WriteTo byte for byte; for example, Id = 2 with CitySceneCameraSwitch = 1 gives (1 +
    /// 1) + (1 + 1) = 4 bytes, and an all-zero message gives 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (CitySceneCameraSwitch != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CitySceneCameraSwitch);
      }
      return size;
    }

    /// <summary>
    /// Overwrites a field here only when the other message holds a nonzero value for it; a null
    /// argument changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PerformanceSwitch other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.CitySceneCameraSwitch != 0) {
        CitySceneCameraSwitch = other.CitySceneCameraSwitch;
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0 at the end of the input, skipping unknown tags; a field that
    /// appears twice keeps its last value.
    /// </summary>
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
          case 16: {
            CitySceneCameraSwitch = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
