/*
 * Defines a response message with no fields, so its wire form is empty: WriteTo writes nothing and
 * CalculateSize returns 0. Any two instances compare equal and every hash is 1. Parsing consumes
 * the input by skipping each tag until ReadTag returns 0. The copy constructor, Clone and object
 * MergeFrom carry no data and only fulfil the protobuf message interfaces.
 */
using pb = global::Google.Protobuf;

namespace Com.Albetro.Cod.Protocol {

  public sealed class ResWeaponPartCompose : global::Google.Protobuf.IMessage<ResWeaponPartCompose>, global::Google.Protobuf.IMessage, System.IEquatable<ResWeaponPartCompose>, global::Google.Protobuf.IDeepCloneable<ResWeaponPartCompose> {
    private static readonly global::Google.Protobuf.MessageParser<ResWeaponPartCompose> _parser = new global::Google.Protobuf.MessageParser<ResWeaponPartCompose>(() => new ResWeaponPartCompose());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<ResWeaponPartCompose> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 174 must match this message's position in the shared descriptor's message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[174]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWeaponPartCompose() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWeaponPartCompose(ResWeaponPartCompose other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWeaponPartCompose Clone() {
      return new ResWeaponPartCompose(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResWeaponPartCompose);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResWeaponPartCompose other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any non-null instance equals this one.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A constant hash stays consistent with Equals treating all instances as equal.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Zero bytes matches WriteTo writing nothing, and parsing empty input yields an instance
      // equal to any other.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResWeaponPartCompose other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag is unknown here, so all fields in the input are skipped and discarded.
            input.SkipLastField();
            break;
        }
      }
    }

  }
}
