/*
 * Holds one alliance chat line as a protobuf contract: the sender's name and id, the alliance's
 * name and id, the text, a numeric special-message type and a timestamp.
 */
using ProtoBuf;
using System;
namespace ContainerPlugin;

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
    /// protobuf-net creates the object through this parameterless constructor during
    /// deserialization, and all fields start at their defaults: null strings, zero numbers and
    /// DateTime.MinValue.
    /// </summary>
    public AllianceChatMessage() { }
    public AllianceChatMessage(string name, long id, string allianceName, long allianceId, string message, int specialMessageType, DateTime timeStamp)
    {
        _name = name;
        _id = id;
        _allianceName = allianceName;
        _allianceId = allianceId;
        _message = message;
        _specialMessageType = specialMessageType;
        _timeStamp = timeStamp;
    }

    /// <summary>
    /// Field numbers 1 to 7 identify each member on the wire, so changing one breaks reading data
    /// already encoded with the old number.
    /// </summary>
    [ProtoMember(1)]
    public string name { get { return _name; } set { _name = value; } }

    [ProtoMember(2)]
    public long id { get { return _id; } set { _id = value; } }

    [ProtoMember(3)]
    public string allianceName { get { return _allianceName; } set { _allianceName = value; } }

    [ProtoMember(4)]
    public long allianceId { get { return _allianceId; } set { _allianceId = value; } }

    [ProtoMember(5)]
    public string message { get { return _message; } set { _message = value; } }

    [ProtoMember(6)]
    public int specialMessageType { get { return _specialMessageType; } set { _specialMessageType = value; } }

    [ProtoMember(7)]
    public DateTime timeStamp { get { return _timeStamp; } set { _timeStamp = value; } }

    internal static void Serialize(ProtoWriter writer, AllianceChatMessage obj) { ProtoFields.Write(writer, obj); }
}
