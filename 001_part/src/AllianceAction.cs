using ProtoBuf;
using System;

/// <summary>
/// Wire contract for an alliance action on another user. Each ProtoMember number identifies its
/// field on the wire, so numbers must not be reused or renumbered.
/// </summary>
[ProtoContract]
public class AllianceAction
{
    long _targetUserId;
    byte _actionType;
    DateTime _timestamp;

    /// <summary>
    /// protobuf-net needs this parameterless constructor to build the object when deserializing.
    /// </summary>
    public AllianceAction() {}
    public AllianceAction(long targetUserId, byte actionType, DateTime timestamp)
    {
    }

    [ProtoMember(1)]
    public long targetUserId
    {
        set {}
    }

    [ProtoMember(2)]
    public byte actionType
    {
        set {}
    }
    /// <summary>
    /// DateTime uses protobuf-net's own encoding, not the standard protobuf Timestamp type.
    /// </summary>
    [ProtoMember(3)]
    public DateTime timestamp
    {
        set {}
    }
}
