/*
 * Carries a single LogoutReason enum value in a protobuf message. Writing, sizing, merging and
 * hashing all skip the value 0, which is Normal, so a Normal reason goes out as an empty message
 * and a reader that finds no field falls back to Normal. Reading casts the raw varint to the enum
 * without checking it, so a number outside the declared members is kept as it is and is written
 * back unchanged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqLogout : pb::IMessage<ReqLogout> {
    private static readonly pb::MessageParser<ReqLogout> _parser = new pb::MessageParser<ReqLogout>(() => new ReqLogout());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqLogout> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[445]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqLogout() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqLogout(ReqLogout other) : this() {
      // Enum is a value type, so assigning it gives the clone its own copy.
      logoutReason_ = other.logoutReason_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqLogout Clone() {
      return new ReqLogout(this);
    }

    /// <summary>Field number for the "logoutReason" field.</summary>
    public const int LogoutReasonFieldNumber = 1;
    /// <summary>
    /// Starts as 0, Normal, which is also what a missing field decodes to.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ReqLogout.Types.LogoutReason logoutReason_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ReqLogout.Types.LogoutReason LogoutReason {
      get { return logoutReason_; }
      set {
        logoutReason_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqLogout);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqLogout other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality compares the enum's numeric value, so unknown numbers received from the wire
      // compare like any other.
      if (LogoutReason != other.LogoutReason) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Normal adds nothing to the seed of 1, so a fresh instance and one set to Normal hash the
      // same.
      if (LogoutReason != 0) hash ^= LogoutReason.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (LogoutReason != 0) {
        // Tag 8 is field 1, varint; the enum goes out as its int value, e.g. KickedByGm becomes
        // the bytes 8, 2.
        output.WriteRawTag(8);
        output.WriteEnum((int) LogoutReason);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LogoutReason != 0) {
        // Same condition as WriteTo, so the size is 0 for Normal and 2 bytes for either other
        // declared reason.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) LogoutReason);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqLogout other) {
      if (other == null) {
        return;
      }
      // Because Normal is 0, merging a Normal reason from other leaves the current reason in
      // place.
      if (other.LogoutReason != 0) {
        LogoutReason = other.LogoutReason;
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
            // Writes the field directly; the cast accepts any int, so an undeclared reason number
            // survives parsing.
            logoutReason_ = (global::Com.Albetro.Cod.Protocol.ReqLogout.Types.LogoutReason) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ReqLogout message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      /// <summary>
      /// The numbers are the wire values; Normal must stay 0 because the default-skipping logic
      /// above relies on it.
      /// </summary>
      public enum LogoutReason {
        [pbr::OriginalName("NORMAL")] Normal = 0,
        [pbr::OriginalName("OTHER_DEVICE_LOGIN")] OtherDeviceLogin = 1,
        [pbr::OriginalName("KICKED_BY_GM")] KickedByGm = 2,
      }

    }

    #endregion

  }

  #endregion

}

#endregion Designer generated code
