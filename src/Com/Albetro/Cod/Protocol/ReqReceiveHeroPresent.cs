/*
 * Defines a message with no fields: every instance equals every other, hashes to 1, writes nothing
 * and reports a size of 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  public sealed class ReqReceiveHeroPresent : pb::IMessage<ReqReceiveHeroPresent> {
    private static readonly pb::MessageParser<ReqReceiveHeroPresent> _parser = new pb::MessageParser<ReqReceiveHeroPresent>(() => new ReqReceiveHeroPresent());
    public static pb::MessageParser<ReqReceiveHeroPresent> Parser { get { return _parser; } }
    
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[481]; }
    }
    
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    public ReqReceiveHeroPresent() {
    }
    
    /// <summary>
    /// With no fields there is nothing to copy, so the clone is just a new empty instance.
    /// </summary>
    public ReqReceiveHeroPresent(ReqReceiveHeroPresent other) : this() {
    }
    
    public ReqReceiveHeroPresent Clone() {
      return new ReqReceiveHeroPresent(this);
    }
    
    public override bool Equals(object other) {
      return Equals(other as ReqReceiveHeroPresent);
    }
    public bool Equals(ReqReceiveHeroPresent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Any non-null instance of this type compares equal, because there is no field that could
      // differ.
      return true;
    }
    
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }
    
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    /// <summary>
    /// Writes no bytes, so a serialized instance is an empty byte sequence.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
    }
    
    public int CalculateSize() {
      int size = 0;
      return size;
    }
    
    public void MergeFrom(ReqReceiveHeroPresent other) {
      if (other == null) {
        return;
      }
    }
    
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Every tag read falls to the default branch, so any fields in the input are skipped and
        // discarded.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
    
  }
}

#endregion Designer generated code
