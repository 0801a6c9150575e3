using ProtoBuf;

/// <summary>
/// Request to create an alliance. Its tags match EditAlliance, so keep both in step.
/// </summary>
[ProtoContract]
public class CreateAlliance
{
    string _allianceName;
    byte _lockType;
    /// <summary>
    /// The misspelled name is part of the contract; renaming it would change the API.
    /// </summary>
    int _miniumBattleRank;
    short _flagFrame;
    short _flagBanner;
    string _description;

    public CreateAlliance()
    {
    }

    /// <summary>
    /// The frame and banner arguments fill flagFrame and flagBanner.
    /// </summary>
    public CreateAlliance(string allianceName, byte lockType, int miniumBattleRank, 
                          short frame, short banner, string description)
    {
    }

    [ProtoMember(1)]
    public string allianceName
    {
        set {}
    }

    /// <summary>
    /// Byte travels as a varint on the wire.
    /// </summary>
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
    /// Tag 6 is last; add new fields after it.
    /// </summary>
    [ProtoMember(6)]
    public string description
    {
        set {}
    }
}
