/*
 * Marks the end of a battle with only a timestamp, sent as a one-field protobuf message.
 */
using ProtoBuf;
using System;
namespace ContainerPlugin;

 [ProtoContract]
public class BattleEndAction
{  
    DateTime _timestamp;

    public BattleEndAction() {}
    /// <summary>
    /// Used when building a message to send, while protobuf-net uses the empty constructor when
    /// reading.
    /// </summary>
    public BattleEndAction(DateTime timestamp)
    {
        _timestamp = timestamp;
    }

    [ProtoMember(1)]
    public DateTime timestamp
    {
        get { return _timestamp; } set { _timestamp = value; }
    }

    internal static void Serialize(ProtoWriter writer, BattleEndAction obj) { ProtoFields.Write(writer, obj); }
}
