using ProtoBuf;

/// <summary>
/// Alliance list sent as one array per attribute rather than as an array of entries.
/// </summary>
[ProtoContract]
public class AllianceListMessage
{
    string[] _names;
    long[] _ids;

    int[] _battleRanks;
    int[] _playerCounts;
    int[] _minRanks;
	
	string[] _description;
	int[] _types;
	short[] _flagFrames;
	short[] _flagBanners;
	int[] _totalWarBullets;

    /// <summary>
    /// protobuf-net needs this parameterless constructor.
    /// </summary>
    public AllianceListMessage()
    {
    }

    /// <summary>
    /// protobuf-net treats an empty array the same as a missing one, so an empty array can come
    /// back as null.
    /// </summary>
    [ProtoMember(1)]
    public string[] names
    {
        set{}
    }

    [ProtoMember(2)]
    public long[] ids
    {
        set{}
    }

    [ProtoMember(3)]
    public int[] battleRanks
    {
        set {}
    }

    [ProtoMember(4)]
    public int[] playerCounts
    {
        set {}
    }

    [ProtoMember(5)]
    public int[] minRanks
    {
        set{}
    }

    [ProtoMember(6)]
    public string[] description
    {
        set {}
    }

    [ProtoMember(7)]
    public int[] types
    {
        set { }
    }

    /// <summary>
    /// Short values travel as varints, so changing the type to int keeps the wire format
    /// compatible.
    /// </summary>
    [ProtoMember(8)]
    public short[] flagFrames
    {
        set { }
    }

    [ProtoMember(9)]
    public short[] flagBanners
    {
        set {}
    }
	
	/// <summary>
	/// Tag 10 is the newest field. Add any new field at 11 or above.
	/// </summary>
	[ProtoMember(10)]
    public int[] totalWarBullets
    {
        set { }
    }
}
