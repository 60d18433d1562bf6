/*
 * Holds a request with two values, a platform enum and a platform user ID string, and converts it
 * to and from the protobuf wire format. Writing runs through CalculateSize and then WriteTo.
 * Reading goes through the shared Parser, which builds an empty instance and fills it with
 * MergeFrom(CodedInputStream). A field at its default (enum 0, empty string) is never written, so
 * on read-back a default field and a missing one look the same. Equals and GetHashCode use the
 * same two fields as the wire format.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqPlatformBindInfo : pb::IMessage<ReqPlatformBindInfo> {
    /// <summary>
    /// One parser is shared by all callers, and its factory gives each parse a fresh empty instance
    /// to merge into.
    /// </summary>
    private static readonly pb::MessageParser<ReqPlatformBindInfo> _parser = new pb::MessageParser<ReqPlatformBindInfo>(() => new ReqPlatformBindInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqPlatformBindInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's schema by its position in the Commands descriptor list, so the
      // index must stay in step with that list's order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[297]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqPlatformBindInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqPlatformBindInfo(ReqPlatformBindInfo other) : this() {
      // Both fields are an enum and an immutable string, so copying them gives a clone that can
      // change without affecting the source.
      platform_ = other.platform_;
      platformUserId_ = other.platformUserId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqPlatformBindInfo Clone() {
      return new ReqPlatformBindInfo(this);
    }

    /// <summary>Field number for the "platform" field.</summary>
    public const int PlatformFieldNumber = 1;
    /// <summary>
    /// Starts at the enum's zero value, which every method below treats as unset.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ReqLogin.Types.PlatformType platform_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ReqLogin.Types.PlatformType Platform {
      get { return platform_; }
      set {
        platform_ = value;
      }
    }

    /// <summary>Field number for the "platformUserId" field.</summary>
    public const int PlatformUserIdFieldNumber = 2;
    private string platformUserId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlatformUserId {
      get { return platformUserId_; }
      set {
        // Throws ArgumentNullException on null, so the field is never null and the Length checks
        // below are always valid. To clear it, assign an empty string.
        platformUserId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqPlatformBindInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqPlatformBindInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Platform != other.Platform) return false;
      // String inequality compares content ordinally, not references.
      if (PlatformUserId != other.PlatformUserId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields still at their default are left out, so the hash reflects only values that would be
      // written.
      if (Platform != 0) hash ^= Platform.GetHashCode();
      if (PlatformUserId.Length != 0) hash ^= PlatformUserId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Platform != 0) {
        // Tag 8 is field 1 with varint wire type ((1 << 3) | 0). Tag 18 below is field 2 as
        // length-delimited ((2 << 3) | 2).
        output.WriteRawTag(8);
        output.WriteEnum((int) Platform);
      }
      if (PlatformUserId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(PlatformUserId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Platform != 0) {
        // Each present field costs one tag byte plus its encoded value. For a user ID of "abc"
        // that is 1 + (1 length byte + 3 bytes) = 5. This total has to match what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Platform);
      }
      if (PlatformUserId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlatformUserId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqPlatformBindInfo other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging an empty message changes nothing, and this
      // route can't reset a field to its default.
      if (other.Platform != 0) {
        Platform = other.Platform;
      }
      if (other.PlatformUserId.Length != 0) {
        PlatformUserId = other.PlatformUserId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop. Tags not listed below are skipped,
      // so extra fields from a wider schema don't break parsing.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The raw number is cast with no range check, so a value outside the enum's named
            // members is kept as it is.
            platform_ = (global::Com.Albetro.Cod.Protocol.ReqLogin.Types.PlatformType) input.ReadEnum();
            break;
          }
          case 18: {
            PlatformUserId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
