/*
 * Carries a list of AppointHero messages and moves it to and from protobuf binary form. One static
 * codec, built for tag 10, is shared by WriteTo, CalculateSize and MergeFrom(CodedInputStream), so
 * each element is written, sized and read the same way. The list object is created once and has no
 * setter. Callers change its contents but never replace it, and both merge paths append rather
 * than overwrite.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResOperateAppointHero : pb::IMessage<ResOperateAppointHero> {
    private static readonly pb::MessageParser<ResOperateAppointHero> _parser = new pb::MessageParser<ResOperateAppointHero>(() => new ResOperateAppointHero());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResOperateAppointHero> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index into the reflection data's message list; it must match this message's position
      // there.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[380]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResOperateAppointHero() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResOperateAppointHero(ResOperateAppointHero other) : this() {
      // RepeatedField.Clone copies the list, and elements that are protobuf messages are cloned
      // too, so the copy shares no AppointHero instances with the source.
      appHeroList_ = other.appHeroList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResOperateAppointHero Clone() {
      return new ResOperateAppointHero(this);
    }

    /// <summary>Field number for the "appHeroList" field.</summary>
    public const int AppHeroListFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 with tag 10, (1 &lt;&lt; 3) | 2, length-delimited. Each element goes on
    /// the wire as its own tag, length and body, and AppointHero.Parser builds the elements on
    /// read.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AppointHero> _repeated_appHeroList_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.AppointHero.Parser);
    /// <summary>
    /// Readonly and without a setter, so the list is never null; an empty list writes nothing and
    /// sizes to 0.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AppointHero> appHeroList_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AppointHero>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AppointHero> AppHeroList {
      get { return appHeroList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResOperateAppointHero);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResOperateAppointHero other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares counts and then elements in order, so the same heroes in a
      // different order are unequal.
      if(!appHeroList_.Equals(other.appHeroList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is built from its elements, which keeps it consistent with the
      // element-wise Equals.
      hash ^= appHeroList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      appHeroList_.WriteTo(output, _repeated_appHeroList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += appHeroList_.CalculateSize(_repeated_appHeroList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResOperateAppointHero other) {
      if (other == null) {
        return;
      }
      // Appends the other message's elements after the existing ones, with no replacing or
      // de-duplication; merging the same message twice lists each hero twice.
      appHeroList_.Add(other.appHeroList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped so unknown fields do not stop parsing.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record read here adds one element, so records spread through the stream
            // accumulate in arrival order.
            appHeroList_.AddEntriesFrom(input, _repeated_appHeroList_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
