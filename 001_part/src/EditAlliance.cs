using ProtoBuf;

/// <summary>
/// Alliance edit request that mirrors the CreateAlliance tags.
/// </summary>
[ProtoContract]
public class EditAlliance
{
    string _allianceName;
    byte _lockType;
    /// <summary>
    /// The misspelling is part of the contract.
    /// </summary>
    int _miniumBattleRank;
    short _flagFrame;
    short _flagBanner;
    string _description;

    public EditAlliance()
    {
    }
    /// <summary>
    /// The frame and banner arguments fill flagFrame and flagBanner.
    /// </summary>
    public EditAlliance(string allianceName, byte lockType, int miniumBattleRank, 
                          short frame, short banner, string description)
    {
    }

    [ProtoMember(1)]
    public string allianceName
    {
        set {}
    }

    [ProtoMember(2)]
    public byte lockType
    {
        set {}
    }

    [ProtoMember(3)]
    public int miniumBattleRank
    {
        set {}
    }

    [ProtoMember(4)]
    public short flagFrame
    {
        set {}
    }

    [ProtoMember(5)]
    public short flagBanner
    {
        set {}
    }

    /// <summary>
    /// Keep tags the same as in CreateAlliance.
    /// </summary>
    [ProtoMember(6)]
    public string description
    {
        set {}
    }
}
