using ProtoBuf;

/// <summary>
/// Troop donation between two users, carrying the unit type and three levels.
/// </summary>
[ProtoContract]
public class DonateTroopsAction
{
    byte _unitType;
    byte _damageLevel;
    /// <summary>
    /// Each level is a byte, so values range from 0 to 255.
    /// </summary>
    byte  _healthLevel;
    byte _sizeLevel;
    long _senderUserId;
    long _receiverUserId;
    byte _unitSlot;
	string _donatorName;
	
    public DonateTroopsAction() {  }
    /// <summary>
    /// Constructor argument order differs from the tag order; for example, unitSlot is first here
    /// but tag 7.
    /// </summary>
    public DonateTroopsAction(byte unitSlot, byte unitType, byte damageLevel, byte healthLevel, byte sizeLevel, long senderId, long receiverId) {  }

    [ProtoMember(1)]
    public byte unitType{
        set{}
    }

    [ProtoMember(2)]
    public byte damageLevel{
        set{}
    }

    [ProtoMember(3)]
    public byte healthLevel{
        set{}
    }

    [ProtoMember(4)]
    public byte sizeLevel{
        set{}
    }

    /// <summary>
    /// User ids are longs, matching the user ids in AllianceAction and AllianceUsers.
    /// </summary>
    [ProtoMember(5)]
    public long senderUserId{
        set{}
    }

    [ProtoMember(6)]
    public long receiverUserId{
        set{}
    }

    [ProtoMember(7)]
    public byte unitSlot{
        set{}
    }
    /// <summary>
    /// Tag 8 is not filled by the constructor.
    /// </summary>
    [ProtoMember(8)]
    public string donatorName{
        set{}
    }
}
