/*
 * Reports one hit on a building as a seven-field protobuf message: the building id, the attacker
 * unit id, a damage bonus, a card type, a damage reduction, the building hit points the client
 * computed after the hit, and a timestamp.
 */
using ProtoBuf;
using System;
namespace ContainerPlugin;

 [ProtoContract]
public class BuildingDamageAction
{
    int _buildingId;
    int _attackerUnitId;
	float _damageBonus;
	int _cardType;
	float _damageReduction;
	/// <summary>
	/// Holds the hit points the sender computed after the hit, and nothing here recomputes it or
	/// checks it against the other fields.
	/// </summary>
	float _clientBuildingHpAfterHit;
    DateTime _timestamp;

    public BuildingDamageAction() { }
    /// <summary>
    /// Parameters map in order to fields 1 through 7, and the float values are stored as given with
    /// no range check.
    /// </summary>
    public BuildingDamageAction(int buildingId, int attackerUnitId, float damageBonus, int cardType, float damageReduction, float clientBuildingHpAfterHit, DateTime timestamp)
    {
        _buildingId = buildingId;
        _attackerUnitId = attackerUnitId;
        _damageBonus = damageBonus;
        _cardType = cardType;
        _damageReduction = damageReduction;
        _clientBuildingHpAfterHit = clientBuildingHpAfterHit;
        _timestamp = timestamp;
    }

    [ProtoMember(1)]
    public int buildingId
    {
        get { return _buildingId; } set { _buildingId = value; }
    }

    [ProtoMember(2)]
    public int attackerUnitId
    {
        get { return _attackerUnitId; } set { _attackerUnitId = value; }
    }

	/// <summary>
	/// The three float members are single precision, so values such as 0.1 are stored
	/// approximately.
	/// </summary>
	[ProtoMember(3)]
    public float damageBonus
    {
        get { return _damageBonus; } set { _damageBonus = value; }
    }

	[ProtoMember(4)]
    public int cardType
    {
        get { return _cardType; } set { _cardType = value; }
    }

	[ProtoMember(5)]
    public float damageReduction
    {
        get { return _damageReduction; } set { _damageReduction = value; }
    }

	[ProtoMember(6)]
    public float clientBuildingHpAfterHit
    {
        get { return _clientBuildingHpAfterHit; } set { _clientBuildingHpAfterHit = value; }
    }

    [ProtoMember(7)]
    public DateTime timestamp
    {
        get { return _timestamp; } set { _timestamp = value; }
    }

	internal static void Serialize(ProtoWriter writer, BuildingDamageAction obj) { ProtoFields.Write(writer, obj); }
}
