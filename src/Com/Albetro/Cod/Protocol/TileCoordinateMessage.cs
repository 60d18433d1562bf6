/*
 * Represents an integer grid coordinate (X, Z) as a protobuf message and adds vector-style
 * helpers. Serialization follows the pattern of the other messages: zero coordinates are left off
 * the wire, tags 8 and 16 carry X and Z as int32 varints, and MergeFrom reads them back. A
 * two-argument constructor and the + and - operators build new coordinates. Distance gives the
 * straight-line distance between two points, and none of these helpers change their operands.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  ///坐标
  /// </summary>
  public sealed partial class TileCoordinate : pb::IMessage<TileCoordinate> {
    private static readonly pb::MessageParser<TileCoordinate> _parser = new pb::MessageParser<TileCoordinate>(() => new TileCoordinate());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TileCoordinate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 must match this message's position in the Models.proto descriptor.
      get { return ModelsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TileCoordinate() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TileCoordinate(TileCoordinate other) : this() {
      x_ = other.x_;
      z_ = other.z_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TileCoordinate Clone() {
      return new TileCoordinate(this);
    }

    /// <summary>Field number for the "X" field.</summary>
    public const int XFieldNumber = 1;
    private int x_;

    /// <summary>Field number for the "Z" field.</summary>
    public const int ZFieldNumber = 2;
    private int z_;

    /// <summary>
    /// This constructor is used by the operators. (0, 0) gives a message that serializes to zero
    /// bytes.
    /// </summary>
    public TileCoordinate(int x, int z)
    {
      X = x;
      Z = z;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int X {
      get { return x_; }
      set {
        x_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Z {
      get { return z_; }
      set {
        z_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-TileCoordinate argument or null becomes null and compares unequal.
      return Equals(other as TileCoordinate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TileCoordinate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (X != other.X) return false;
      if (Z != other.Z) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Equal coordinates hash equal. X and Z are settable, so changing them while the instance is
      // a hash set member or dictionary key changes its hash, and the entry can no longer be
      // found.
      int hash = 1;
      if (X != 0) hash ^= X.GetHashCode();
      if (Z != 0) hash ^= Z.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // (0, 0) writes nothing at all, and a negative X or Z takes a 10-byte varint.
      if (X != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(X);
      }
      if (Z != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Z);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (X != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(X);
      }
      if (Z != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Z);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TileCoordinate other) {
      // A null source is ignored. Zero coordinates in other are treated as unset and do not
      // overwrite.
      if (other == null) {
        return;
      }
      if (other.X != 0) {
        X = other.X;
      }
      if (other.Z != 0) {
        Z = other.Z;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reading stops when ReadTag returns 0 at the end of input. Repeated tags leave the last
      // value, and unknown tags are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            X = input.ReadInt32();
            break;
          }
          case 16: {
            Z = input.ReadInt32();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Component-wise difference into a new instance, for example (5, 7) - (2, 3) = (3, 4). A null
    /// operand throws NullReferenceException when its X is read.
    /// </summary>
    public static TileCoordinate operator - (TileCoordinate v1, TileCoordinate v2)
    {
      return new TileCoordinate(v1.X-v2.X, v1.Z-v2.Z);
    }

    /// <summary>
    /// Component-wise sum into a new instance, for example (1, 2) + (3, 4) = (4, 6).
    /// </summary>
    public static TileCoordinate operator + (TileCoordinate v1, TileCoordinate v2)
    {
      return new TileCoordinate(v1.X+v2.X, v1.Z+v2.Z);
    }

    /// <summary>
    /// Euclidean distance in grid units. From (1, 2) to (4, 6) the differences -3 and -4 square to
    /// 9 + 16 = 25, and the square root gives 5.0.
    /// </summary>
    public static double Distance(TileCoordinate v1, TileCoordinate v2)
    {
      double rDistance = System.Math.Pow((v1.X-v2.X),2)+System.Math.Pow((v1.Z-v2.Z),2);
      return System.Math.Sqrt(rDistance);
    }
  }
}

#endregion
