using ProtoBuf;
using System;

 /// <summary>
 /// One unit, identified by slot, attacks one building.
 /// </summary>
 [ProtoContract]
public class AttackBuildingAction
{  
    int _attackerSlot;
    int _buildingId;
    DateTime _timestamp;

    /// <summary>
    /// protobuf-net needs this parameterless constructor.
    /// </summary>
    public AttackBuildingAction() {}
    public AttackBuildingAction(int attackerSlot, int buildingId, DateTime timestamp){}

    [ProtoMember(1)]
    public int attackerSlot
    {
        set { }
    }

    [ProtoMember(2)]
    public int buildingId
    {
        set { }
    }

    /// <summary>
    /// DateTime uses protobuf-net's own encoding.
    /// </summary>
    [ProtoMember(3)]
    public DateTime timestamp
    {
        set { }
    }
}
