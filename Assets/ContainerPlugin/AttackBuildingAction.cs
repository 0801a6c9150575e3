/*
 * Records which attacker slot targets which building id and when, as a three-field protobuf
 * message.
 */
using ProtoBuf;
using System;
namespace ContainerPlugin;

 [ProtoContract]
public class AttackBuildingAction
{  
    /// <summary>
    /// Unlike AllocateUnitAction, the slot here is an int, so values above 255 fit.
    /// </summary>
    int _attackerSlot;
    int _buildingId;
    DateTime _timestamp;

    public AttackBuildingAction() {}
    public AttackBuildingAction(int attackerSlot, int buildingId, DateTime timestamp)
    {
        _attackerSlot = attackerSlot;
        _buildingId = buildingId;
        _timestamp = timestamp;
    }

    /// <summary>
    /// Field numbers 1 to 3 fix the wire layout and must stay stable for encoded data to read back.
    /// </summary>
    [ProtoMember(1)]
    public int attackerSlot
    {
        get { return _attackerSlot; } set { _attackerSlot = value; }
    }

    [ProtoMember(2)]
    public int buildingId
    {
        get { return _buildingId; } set { _buildingId = value; }
    }

    [ProtoMember(3)]
    public DateTime timestamp
    {
        get { return _timestamp; } set { _timestamp = value; }
    }

    internal static void Serialize(ProtoWriter writer, AttackBuildingAction obj) { ProtoFields.Write(writer, obj); }
}
