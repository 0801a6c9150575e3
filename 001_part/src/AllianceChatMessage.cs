using ProtoBuf;
using System;

/// <summary>
/// Chat line sent to an alliance. It matches ChatMessage tags 1 to 6 and adds a timestamp at tag 7.
/// </summary>
[ProtoContract]
public class AllianceChatMessage
{
    private string _name;
    private long _id;
    private string _allianceName;
    private long _allianceId;
    private string _message;
    private int _specialMessageType;
    private DateTime _timeStamp;

    /// <summary>
    /// Used by protobuf-net when deserializing.
    /// </summary>
    public AllianceChatMessage() { }
    public AllianceChatMessage(string name, long id, string allianceName, long allianceId, string message, int specialMessageType, DateTime timeStamp) { }

    [ProtoMember(1)]
    public string name { set { } }

    [ProtoMember(2)]
    public long id { set { } }

    [ProtoMember(3)]
    public string allianceName { set { } }

    [ProtoMember(4)]
    public long allianceId { set { } }

    [ProtoMember(5)]
    public string message { set { } }

    /// <summary>
    /// This is an int on the wire; changing its type would break existing peers.
    /// </summary>
    [ProtoMember(6)]
    public int specialMessageType { set { } }

    /// <summary>
    /// This is the only field not in ChatMessage; keep it at tag 7.
    /// </summary>
    [ProtoMember(7)]
    public DateTime timeStamp { set { } }
}
