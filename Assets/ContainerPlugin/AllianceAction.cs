/*
 * Holds an alliance action aimed at one user, a one-byte action code and a timestamp as a protobuf
 * contract whose field numbers fix the wire layout.
 */
using ProtoBuf;
using System;
namespace ContainerPlugin;

[ProtoContract]
public class AllianceAction
{
    long _targetUserId;
    byte _actionType;
    DateTime _timestamp;

    /// <summary>
    /// protobuf-net builds instances through this parameterless constructor when reading.
    /// </summary>
    public AllianceAction() {}
    public AllianceAction(long targetUserId, byte actionType, DateTime timestamp)
    {
        _targetUserId = targetUserId;
        _actionType = actionType;
        _timestamp = timestamp;
    }

    [ProtoMember(1)]
    public long targetUserId
    {
        get { return _targetUserId; } set { _targetUserId = value; }
    }

    [ProtoMember(2)]
    public byte actionType
    {
        get { return _actionType; } set { _actionType = value; }
    }
    [ProtoMember(3)]
    public DateTime timestamp
    {
        get { return _timestamp; } set { _timestamp = value; }
    }

    /// <summary>
    /// Encoding is handed to ProtoFields.Write.
    /// </summary>
    internal static void Serialize(ProtoWriter writer, AllianceAction obj) { ProtoFields.Write(writer, obj); }
}
