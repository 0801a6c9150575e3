/*
 * Carries the settings for a new alliance as a six-field protobuf message: name, a one-byte lock
 * type, a minimum battle rank, flag frame and banner ids, and a description.
 */
using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]
public class CreateAlliance
{
    string _allianceName;
    byte _lockType;
    int _miniumBattleRank;
    short _flagFrame;
    short _flagBanner;
    string _description;

    public CreateAlliance()
    {
    }

    /// <summary>
    /// frame and banner go to flagFrame and flagBanner, and because these are shorts, values
    /// outside -32768 to 32767 must be narrowed before the call.
    /// </summary>
    public CreateAlliance(string allianceName, byte lockType, int miniumBattleRank, 
                          short frame, short banner, string description)
    {
        _allianceName = allianceName;
        _lockType = lockType;
        _miniumBattleRank = miniumBattleRank;
        _flagFrame = frame;
        _flagBanner = banner;
        _description = description;
    }

    /// <summary>
    /// Numbers 1 to 6 give the wire order, and EditAlliance uses the same numbers and types, so
    /// data written for one reads back as the other.
    /// </summary>
    [ProtoMember(1)]
    public string allianceName
    {
        get { return _allianceName; } set { _allianceName = value; }
    }

    [ProtoMember(2)]
    public byte lockType
    {
        get { return _lockType; } set { _lockType = value; }
    }

    [ProtoMember(3)]
    public int miniumBattleRank
    {
        get { return _miniumBattleRank; } set { _miniumBattleRank = value; }
    }

    [ProtoMember(4)]
    public short flagFrame
    {
        get { return _flagFrame; } set { _flagFrame = value; }
    }

    [ProtoMember(5)]
    public short flagBanner
    {
        get { return _flagBanner; } set { _flagBanner = value; }
    }

    [ProtoMember(6)]
    public string description
    {
        get { return _description; } set { _description = value; }
    }

    internal static void Serialize(ProtoWriter writer, CreateAlliance obj) { ProtoFields.Write(writer, obj); }
}
