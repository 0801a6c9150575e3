using ProtoBuf;
using System;

 /// <summary>
 /// A hit on a building reported by the client, including the client's own resulting hit points.
 /// </summary>
 [ProtoContract]
public class BuildingDamageAction
{
    int _buildingId;
    int _attackerUnitId;
	float _damageBonus;
	int _cardType;
	float _damageReduction;
	/// <summary>
	/// Floats are fixed 32-bit values on the wire, so changing the type would break peers.
	/// </summary>
	float _clientBuildingHpAfterHit;
    DateTime _timestamp;

    /// <summary>
    /// protobuf-net needs this parameterless constructor.
    /// </summary>
    public BuildingDamageAction() { }
    public BuildingDamageAction(int buildingId, int attackerUnitId, float damageBonus, int cardType, float damageReduction, float clientBuildingHpAfterHit, DateTime timestamp) { }

    [ProtoMember(1)]
    public int buildingId
    {
        set { }
    }

    [ProtoMember(2)]
    public int attackerUnitId
    {
        set { }
    }

	[ProtoMember(3)]
    public float damageBonus
    {
        set { }
    }

	[ProtoMember(4)]
    public int cardType
    {
        set { }
    }

	[ProtoMember(5)]
    public float damageReduction
    {
        set { }
    }

	/// <summary>
	/// Tag 6 holds the client's computed hit points after the hit.
	/// </summary>
	[ProtoMember(6)]
    public float clientBuildingHpAfterHit
    {
        set { }
    }

    /// <summary>
    /// Tag 7 must stay last unless new tags are added after it.
    /// </summary>
    [ProtoMember(7)]
    public DateTime timestamp
    {
        set { }
    }
}
