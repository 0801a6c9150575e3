/*
 * Carries edited alliance settings with the same six members, types and field numbers as
 * CreateAlliance: name, lock type, minimum battle rank, flag frame, flag banner and description.
 */
using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]
public class EditAlliance
{
    string _allianceName;
    byte _lockType;
    int _miniumBattleRank;
    short _flagFrame;
    short _flagBanner;
    string _description;

    public EditAlliance()
    {
    }
    /// <summary>
    /// frame and banner fill flagFrame and flagBanner, and every value is stored unchecked, so
    /// empty names or negative ranks pass through.
    /// </summary>
    public EditAlliance(string allianceName, byte lockType, int miniumBattleRank, 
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
    /// Because these numbers and types match CreateAlliance, bytes written by either class decode
    /// as the other, and changing one layout without the other breaks that match.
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

    internal static void Serialize(ProtoWriter writer, EditAlliance obj) { ProtoFields.Write(writer, obj); }
}
