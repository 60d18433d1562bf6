/*
 * Wraps a repeated list of ActivityItem messages as a protobuf message with a single field 1,
 * reading and writing each element as a length-delimited entry under tag 10. Its descriptor is the
 * second message type of ActivityItemReflection's file descriptor, and element parsing is handed
 * to ActivityItem.Parser through a static codec.
 */
namespace UFramework {
  public sealed class ActivityItem_ARRAY : Google.Protobuf.IMessage<ActivityItem_ARRAY> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivityItem_ARRAY() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivityItem_ARRAY(ActivityItem_ARRAY other) : this() {
      // Clone gives the copy its own list, so later changes to either Items collection stay
      // separate.
      items_ = other.items_.Clone();
    }
    private static readonly Google.Protobuf.MessageParser<ActivityItem_ARRAY> _parser = new Google.Protobuf.MessageParser<ActivityItem_ARRAY>(() => new ActivityItem_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<ActivityItem_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 1 selects the second message type registered in that file descriptor.
      get { return global::UFramework.ActivityItemReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivityItem_ARRAY Clone() {
      return new ActivityItem_ARRAY(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    private readonly Google.Protobuf.Collections.RepeatedField<global::UFramework.ActivityItem> items_ = new Google.Protobuf.Collections.RepeatedField<global::UFramework.ActivityItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Google.Protobuf.Collections.RepeatedField<global::UFramework.ActivityItem> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ActivityItem_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ActivityItem_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField comparison is element by element and order-sensitive, so reordered items
      // make the messages unequal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Mixed in even for an empty list, so an empty wrapper still hashes to 1 XOR the empty
      // list's hash.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ActivityItem_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces, so merging the same message twice duplicates its entries.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags other than 10 are skipped and not stored, so they are dropped if the message is
            // written again.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 occurrence, (1 << 3) | 2, adds one parsed ActivityItem to the end of the
            // list in stream order.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The same codec writes what case 10 in MergeFrom reads, so its tag must stay 10.
    /// </summary>
    private static readonly Google.Protobuf.FieldCodec<global::UFramework.ActivityItem> _repeated_items_codec
        = Google.Protobuf.FieldCodec.ForMessage(10, global::UFramework.ActivityItem.Parser);

  }
}
