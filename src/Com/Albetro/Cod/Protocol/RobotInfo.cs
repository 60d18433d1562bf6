/*
 * Protobuf message for a robot broadcast: a string id, a nested CmdWrapper carrying the
 * client-bound data with its header, and a server timestamp. Scalars are omitted when they hold
 * their defaults. The nested message is present or absent by null, and MergeFrom merges into it
 * recursively instead of replacing it. Its descriptor comes from RobotModelsReflection, where it
 * is the only registered message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol
{
#region Messages
/// <summary>
/// 机器人广播
/// </summary>
public sealed class RobotInfo : pb::IMessage<RobotInfo>
{
    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private string id_ = "";
    /// <summary>
    /// 机器人Id
    /// </summary>
    public string Id
    {
        get { return id_; }
        set
        {
            id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    /// <summary>Field number for the "cmdWrapper" field.</summary>
    public const int CmdWrapperFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent. WriteTo, CalculateSize and GetHashCode all skip it, and
    /// unlike the string setter, this setter accepts null.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.CmdWrapper cmdWrapper_;
    /// <summary>
    /// 发送给客户端的数据，包含了头部信息
    /// </summary>
    public global::Com.Albetro.Cod.Protocol.CmdWrapper CmdWrapper
    {
        get { return cmdWrapper_; }
        set
        {
            cmdWrapper_ = value;
        }
    }

    /// <summary>Field number for the "serverTime" field.</summary>
    public const int ServerTimeFieldNumber = 3;
    private long serverTime_;
    /// <summary>
    /// 服务器时间
    /// </summary>
    public long ServerTime
    {
        get { return serverTime_; }
        set
        {
            serverTime_ = value;
        }
    }

    public override bool Equals(object other)
    {
        return Equals(other as RobotInfo);
    }

    public bool Equals(RobotInfo other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        if (Id != other.Id) return false;
        // object.Equals treats two nulls as equal and otherwise defers to CmdWrapper's own Equals.
        if (!object.Equals(CmdWrapper, other.CmdWrapper)) return false;
        if (ServerTime != other.ServerTime) return false;
        return true;
    }

    public override int GetHashCode()
    {
        int hash = 1;
        if (Id.Length != 0) hash ^= Id.GetHashCode();
        if (cmdWrapper_ != null) hash ^= CmdWrapper.GetHashCode();
        if (ServerTime != 0L) hash ^= ServerTime.GetHashCode();
        return hash;
    }

    public override string ToString()
    {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 10 is field 1, length-delimited (1 &lt;&lt; 3 | 2). Tag 18 is the nested message as
    /// field 2, length-delimited. Tag 24 is field 3 as an int64 varint.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output)
    {
        if (Id.Length != 0)
        {
            output.WriteRawTag(10);
            output.WriteString(Id);
        }
        if (cmdWrapper_ != null)
        {
            output.WriteRawTag(18);
            // WriteMessage writes the nested message's length prefix before its bytes, which is
            // why CalculateSize uses ComputeMessageSize for this field.
            output.WriteMessage(CmdWrapper);
        }
        if (ServerTime != 0L)
        {
            output.WriteRawTag(24);
            output.WriteInt64(ServerTime);
        }
    }

    public int CalculateSize()
    {
        int size = 0;
        if (Id.Length != 0)
        {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
        }
        if (cmdWrapper_ != null)
        {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(CmdWrapper);
        }
        if (ServerTime != 0L)
        {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(ServerTime);
        }
        return size;
    }

    /// <summary>
    /// When other has a wrapper, an empty one is created here if needed and then merged into.
    /// Fields already set in this wrapper survive unless other supplies non-default values for
    /// them.
    /// </summary>
    public void MergeFrom(RobotInfo other)
    {
        if (other == null)
        {
            return;
        }
        if (other.Id.Length != 0)
        {
            Id = other.Id;
        }
        if (other.cmdWrapper_ != null)
        {
            if (cmdWrapper_ == null)
            {
                cmdWrapper_ = new global::Com.Albetro.Cod.Protocol.CmdWrapper();
            }
            CmdWrapper.MergeFrom(other.CmdWrapper);
        }
        if (other.ServerTime != 0L)
        {
            ServerTime = other.ServerTime;
        }
    }

    /// <summary>
    /// Reads until ReadTag returns 0 at the end of input; unknown tags are skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch(tag)
            {
                default:
                    input.SkipLastField();
                    break;
                case 10:
                {
                    Id = input.ReadString();
                    break;
                }
                case 18:
                {
                    // The wrapper is created only once, so repeated tag-18 records merge into the
                    // same instance instead of replacing it.
                    if (cmdWrapper_ == null)
                    {
                        cmdWrapper_ = new global::Com.Albetro.Cod.Protocol.CmdWrapper();
                    }
                    input.ReadMessage(cmdWrapper_);
                    break;
                }
                case 24:
                {
                    ServerTime = input.ReadInt64();
                    break;
                }
            }
        }
    }

    public RobotInfo Clone()
    {
        return new RobotInfo(this);
    }

    /// <summary>
    /// Clones the nested wrapper so the copy does not share it with the source; null stays null.
    /// </summary>
    public RobotInfo(RobotInfo other) : this()
    {
        id_ = other.id_;
        CmdWrapper = other.cmdWrapper_ != null ? other.CmdWrapper.Clone() : null;
        serverTime_ = other.serverTime_;
    }

    public RobotInfo()
    {
    }

#pragma warning disable 0414
    private static readonly pb::MessageParser<RobotInfo> _parser = new pb::MessageParser<RobotInfo>(() => new RobotInfo());
#pragma warning restore 0414

    public static pb::MessageParser<RobotInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor
    {
        // Index 0, because RobotInfo is the only type registered in RobotModelsReflection.
        get { return global::Com.Albetro.Cod.Protocol.RobotModelsReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor
    {
        get { return Descriptor; }
    }
}
#endregion
}
#endregion Designer generated code
