/*
 * Holds a player's language string and a map from integer keys to nested NotificationSetting
 * messages, each carrying two flags, and converts both to and from protobuf binary form. The outer
 * message writes and reads the string itself and hands the map to MapField, which uses the static
 * codec for writing, sizing and parsing entries. NotificationSetting follows the same pattern on a
 * smaller scale and is parsed through its own Parser whenever the map codec reads a value. Both
 * classes keep Equals, GetHashCode, Clone and both MergeFrom overloads over the same fields, so
 * any field change has to touch all of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ProtoPlayerSetting : pb::IMessage<ProtoPlayerSetting> {
    private static readonly pb::MessageParser<ProtoPlayerSetting> _parser = new pb::MessageParser<ProtoPlayerSetting>(() => new ProtoPlayerSetting());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ProtoPlayerSetting> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 39 in the ModelsReflection message list has to match the declaration order there for
      // reflection and diagnostic JSON to describe this message.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[39]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProtoPlayerSetting() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProtoPlayerSetting(ProtoPlayerSetting other) : this() {
      lang_ = other.lang_;
      // The map is replaced by its Clone result rather than shared, so adding or removing keys on
      // the copy leaves the original's map untouched.
      notification_ = other.notification_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProtoPlayerSetting Clone() {
      return new ProtoPlayerSetting(this);
    }

    /// <summary>Field number for the "lang" field.</summary>
    public const int LangFieldNumber = 1;
    /// <summary>
    /// Lang starts empty and the setter refuses null, so the Length checks in the methods below
    /// never see a null string.
    /// </summary>
    private string lang_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Lang {
      get { return lang_; }
      set {
        // CheckNotNull throws ArgumentNullException when given null, so a null Lang fails at
        // assignment rather than later during writing.
        lang_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "notification" field.</summary>
    public const int NotificationFieldNumber = 2;
    /// <summary>
    /// Each map entry goes on the wire as its own length-delimited record under outer tag 18 (field
    /// 2, wire type 2); inside that record the key uses tag 8 and the NotificationSetting value
    /// uses tag 18 and is read back with that type's Parser.
    /// </summary>
    private static readonly pbc::MapField<int, global::Com.Albetro.Cod.Protocol.ProtoPlayerSetting.Types.NotificationSetting>.Codec _map_notification_codec
        = new pbc::MapField<int, global::Com.Albetro.Cod.Protocol.ProtoPlayerSetting.Types.NotificationSetting>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.ProtoPlayerSetting.Types.NotificationSetting.Parser), 18);
    /// <summary>
    /// The map is readonly and only exposed through a getter, so callers change it in place and can
    /// never swap in a different instance.
    /// </summary>
    private readonly pbc::MapField<int, global::Com.Albetro.Cod.Protocol.ProtoPlayerSetting.Types.NotificationSetting> notification_ = new pbc::MapField<int, global::Com.Albetro.Cod.Protocol.ProtoPlayerSetting.Types.NotificationSetting>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::Com.Albetro.Cod.Protocol.ProtoPlayerSetting.Types.NotificationSetting> Notification {
      get { return notification_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ProtoPlayerSetting);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ProtoPlayerSetting other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Lang != other.Lang) return false;
      // The map comparison is by contents, so two settings built separately with the same keys and
      // values are equal.
      if (!Notification.Equals(other.Notification)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Lang.Length != 0) hash ^= Lang.GetHashCode();
      // The map's hash is always mixed in, even when empty, matching Equals, which always compares
      // the map.
      hash ^= Notification.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Lang.Length != 0) {
        // Tag 10 is field 1 with wire type 2, the length-delimited form used for strings.
        output.WriteRawTag(10);
        output.WriteString(Lang);
      }
      // Every entry is written after Lang; an empty map writes nothing.
      notification_.WriteTo(output, _map_notification_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Lang.Length != 0) {
        // A present Lang costs one tag byte plus its length prefix and UTF-8 bytes, so "en" would
        // take 1 + 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Lang);
      }
      size += notification_.CalculateSize(_map_notification_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ProtoPlayerSetting other) {
      if (other == null) {
        return;
      }
      // An empty Lang on the source leaves this Lang unchanged, so merging cannot clear it.
      if (other.Lang.Length != 0) {
        Lang = other.Lang;
      }
      // Entries of the source map are added to this map's existing entries instead of replacing
      // the whole map.
      notification_.Add(other.notification_);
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
            Lang = input.ReadString();
            break;
          }
          case 18: {
            // Each tag-18 record holds one key and value pair; AddEntriesFrom reads it and stores
            // it in the map, so repeated records build up the map entry by entry.
            notification_.AddEntriesFrom(input, _map_notification_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ProtoPlayerSetting message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      /// <summary>
      /// Two boolean flags stored as the value of each Notification map entry; it follows the same
      /// write, size, merge and parse pattern as the outer message.
      /// </summary>
      public sealed class NotificationSetting : pb::IMessage<NotificationSetting> {
        private static readonly pb::MessageParser<NotificationSetting> _parser = new pb::MessageParser<NotificationSetting>(() => new NotificationSetting());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<NotificationSetting> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // This type is taken from its parent's descriptor rather than the file's, at nested
          // index 1, which has to match the nested declaration order.
          get { return global::Com.Albetro.Cod.Protocol.ProtoPlayerSetting.Descriptor.NestedTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public NotificationSetting() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public NotificationSetting(NotificationSetting other) : this() {
          disabled_ = other.disabled_;
          disabledAlert_ = other.disabledAlert_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public NotificationSetting Clone() {
          return new NotificationSetting(this);
        }

        /// <summary>Field number for the "disabled" field.</summary>
        public const int DisabledFieldNumber = 1;
        /// <summary>
        /// false is the default, so a flag is treated as present only when true.
        /// </summary>
        private bool disabled_ = false;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Disabled {
          get { return disabled_; }
          set {
            disabled_ = value;
          }
        }

        /// <summary>Field number for the "disabledAlert" field.</summary>
        public const int DisabledAlertFieldNumber = 2;
        private bool disabledAlert_ = false;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool DisabledAlert {
          get { return disabledAlert_; }
          set {
            disabledAlert_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as NotificationSetting);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(NotificationSetting other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Disabled != other.Disabled) return false;
          if (DisabledAlert != other.DisabledAlert) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Only true flags feed the hash; with both false the result stays 1, matching Equals on
          // two default instances.
          if (Disabled != false) hash ^= Disabled.GetHashCode();
          if (DisabledAlert != false) hash ^= DisabledAlert.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (Disabled != false) {
            // Tag 8 is field 1 as a varint; a false flag writes no bytes at all.
            output.WriteRawTag(8);
            output.WriteBool(Disabled);
          }
          if (DisabledAlert != false) {
            output.WriteRawTag(16);
            output.WriteBool(DisabledAlert);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Disabled != false) {
            // One tag byte plus one byte for the bool varint, so a setting with both flags true
            // sizes to 4.
            size += 1 + 1;
          }
          if (DisabledAlert != false) {
            size += 1 + 1;
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(NotificationSetting other) {
          if (other == null) {
            return;
          }
          // A false source flag is ignored, so a merge can set a flag to true but never back to
          // false.
          if (other.Disabled != false) {
            Disabled = other.Disabled;
          }
          if (other.DisabledAlert != false) {
            DisabledAlert = other.DisabledAlert;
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
                // A repeated tag simply overwrites, so the last occurrence decides the flag.
                Disabled = input.ReadBool();
                break;
              }
              case 16: {
                DisabledAlert = input.ReadBool();
                break;
              }
            }
          }
        }

      }

    }

    #endregion

  }

  #endregion

}

#endregion Designer generated code
