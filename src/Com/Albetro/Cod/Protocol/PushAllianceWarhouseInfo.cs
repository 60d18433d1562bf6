/*
 * Holds a list of ResourceMsg entries as repeated protobuf field 1 and a 64-bit TodayResource
 * value as field 2, with parsing, serialization, cloning, comparison and merging. The list is a
 * readonly RepeatedField created with the object, so Resource is never null, and callers change
 * its contents rather than replace it. Each entry travels through _repeated_resource_codec as its
 * own length-delimited record, and parsing appends entries in stream order. TodayResource follows
 * the proto3 rule that 0 means unset.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushAllianceWarhouseInfo : pb::IMessage<PushAllianceWarhouseInfo> {
    /// <summary>
    /// One shared parser; each parse starts from a new empty instance.
    /// </summary>
    private static readonly pb::MessageParser<PushAllianceWarhouseInfo> _parser = new pb::MessageParser<PushAllianceWarhouseInfo>(() => new PushAllianceWarhouseInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushAllianceWarhouseInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is taken by index from CommandsReflection, and ToString's JSON formatting
      // depends on it matching this message.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[152]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceWarhouseInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceWarhouseInfo(PushAllianceWarhouseInfo other) : this() {
      // RepeatedField.Clone clones each message entry, so the copy shares no ResourceMsg objects
      // with the source.
      resource_ = other.resource_.Clone();
      todayResource_ = other.todayResource_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceWarhouseInfo Clone() {
      return new PushAllianceWarhouseInfo(this);
    }

    /// <summary>Field number for the "resource" field.</summary>
    public const int ResourceFieldNumber = 1;
    /// <summary>
    /// Pairs tag 10 (field 1, length-delimited) with ResourceMsg.Parser; WriteTo, CalculateSize and
    /// the read loop all use this codec, which keeps their framing consistent.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ResourceMsg> _repeated_resource_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.ResourceMsg.Parser);
    /// <summary>
    /// Readonly and created eagerly, which is why Resource has no setter and never returns null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ResourceMsg> resource_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ResourceMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ResourceMsg> Resource {
      get { return resource_; }
    }

    /// <summary>Field number for the "todayResource" field.</summary>
    public const int TodayResourceFieldNumber = 2;
    private long todayResource_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TodayResource {
      get { return todayResource_; }
      set {
        todayResource_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushAllianceWarhouseInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushAllianceWarhouseInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares entries one by one in order, so the same entries in a
      // different order are unequal.
      if(!resource_.Equals(other.resource_)) return false;
      if (TodayResource != other.TodayResource) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list is hashed even when it is empty; equal lists give equal values, keeping the hash
      // consistent with Equals.
      hash ^= resource_.GetHashCode();
      if (TodayResource != 0L) hash ^= TodayResource.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes nothing for an empty list; otherwise it writes one tag-10 record per entry in list
      // order.
      resource_.WriteTo(output, _repeated_resource_codec);
      if (TodayResource != 0L) {
        // Tag 16 is field 2 with varint wire type 0 (2 << 3 | 0), still one byte.
        output.WriteRawTag(16);
        output.WriteInt64(TodayResource);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: two entries with 4- and 6-byte bodies cost (1+1+4) + (1+1+6) = 14, a tag, a
      // length byte and the body for each.
      size += resource_.CalculateSize(_repeated_resource_codec);
      if (TodayResource != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TodayResource);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushAllianceWarhouseInfo other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces: merging two entries into a list of three gives five. The
      // added entries are the same objects as in other, not copies.
      resource_.Add(other.resource_);
      // Only a nonzero value overwrites; a 0 in other leaves the current value in place.
      if (other.TodayResource != 0L) {
        TodayResource = other.TodayResource;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of the input or of an enclosing message.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and their data is dropped.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 occurrence parses one ResourceMsg and appends it, so entries scattered
            // through the stream all end up in the list in order.
            resource_.AddEntriesFrom(input, _repeated_resource_codec);
            break;
          }
          case 16: {
            // If field 2 appears more than once, the last value wins.
            TodayResource = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
