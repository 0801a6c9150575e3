/*
 * Describes one troop donation as an eight-field protobuf message: unit type, damage, health and
 * size levels, sender and receiver user ids, the unit slot and the donator's name.
 */
using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]
public class DonateTroopsAction
{
    /// <summary>
    /// The unit and level fields are bytes, so each holds 0 to 255.
    /// </summary>
    byte _unitType;
    byte _damageLevel;
    byte  _healthLevel;
    byte _sizeLevel;
    long _senderUserId;
    long _receiverUserId;
    byte _unitSlot;
	string _donatorName;
	
    public DonateTroopsAction() {  }
    /// <summary>
    /// Takes unitSlot first although it is field 7, and never sets donatorName, which stays null
    /// until its setter runs.
    /// </summary>
    public DonateTroopsAction(byte unitSlot, byte unitType, byte damageLevel, byte healthLevel, byte sizeLevel, long senderId, long receiverId)
    {
        _unitSlot = unitSlot;
        _unitType = unitType;
        _damageLevel = damageLevel;
        _healthLevel = healthLevel;
        _sizeLevel = sizeLevel;
        _senderUserId = senderId;
        _receiverUserId = receiverId;
    }

    /// <summary>
    /// Field numbers, not parameter order, decide the wire layout.
    /// </summary>
    [ProtoMember(1)]
    public byte unitType{
        get { return _unitType; } set { _unitType = value; }
    }

    [ProtoMember(2)]
    public byte damageLevel{
        get { return _damageLevel; } set { _damageLevel = value; }
    }

    [ProtoMember(3)]
    public byte healthLevel{
        get { return _healthLevel; } set { _healthLevel = value; }
    }

    [ProtoMember(4)]
    public byte sizeLevel{
        get { return _sizeLevel; } set { _sizeLevel = value; }
    }

    [ProtoMember(5)]
    public long senderUserId{
        get { return _senderUserId; } set { _senderUserId = value; }
    }

    [ProtoMember(6)]
    public long receiverUserId{
        get { return _receiverUserId; } set { _receiverUserId = value; }
    }

    [ProtoMember(7)]
    public byte unitSlot{
        get { return _unitSlot; } set { _unitSlot = value; }
    }
    /// <summary>
    /// donatorName is the only member without a constructor parameter and the only string here.
    /// </summary>
    [ProtoMember(8)]
    public string donatorName{
        get { return _donatorName; } set { _donatorName = value; }
    }

    internal static void Serialize(ProtoWriter writer, DonateTroopsAction obj) { ProtoFields.Write(writer, obj); }
}
