using ProtoBuf;
using System;

 /// <summary>
 /// Battle end marker that carries only a time.
 /// </summary>
 [ProtoContract]
public class BattleEndAction
{  
    DateTime _timestamp;

    public BattleEndAction() {}
    public BattleEndAction(DateTime timestamp){}

    /// <summary>
    /// DateTime uses protobuf-net's encoding.
    /// </summary>
    [ProtoMember(1)]
    public DateTime timestamp
    {
        set { }
    }
}
