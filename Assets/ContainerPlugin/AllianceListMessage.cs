/*
 * Describes a list of alliances as ten separate arrays, one per attribute: name, id, ranks, player
 * count, description, type, flag parts and war bullet total, all sent as one protobuf message.
 */
using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]
public class AllianceListMessage
{
    /// <summary>
    /// The arrays are independent members and nothing here ties their lengths together, so matching
    /// entries by index across arrays depends on the code that fills them.
    /// </summary>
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
    /// No constructor takes data, and every array stays null until its setter is called.
    /// </summary>
    public AllianceListMessage()
    {
    }

    [ProtoMember(1)]
    public string[] names
    {
        get { return _names; } set { _names = value; }
    }

    [ProtoMember(2)]
    public long[] ids
    {
        get { return _ids; } set { _ids = value; }
    }

    [ProtoMember(3)]
    public int[] battleRanks
    {
        get { return _battleRanks; } set { _battleRanks = value; }
    }

    [ProtoMember(4)]
    public int[] playerCounts
    {
        get { return _playerCounts; } set { _playerCounts = value; }
    }

    [ProtoMember(5)]
    public int[] minRanks
    {
        get { return _minRanks; } set { _minRanks = value; }
    }

    [ProtoMember(6)]
    public string[] description
    {
        get { return _description; } set { _description = value; }
    }

    [ProtoMember(7)]
    public int[] types
    {
        get { return _types; } set { _types = value; }
    }

    [ProtoMember(8)]
    public short[] flagFrames
    {
        get { return _flagFrames; } set { _flagFrames = value; }
    }

    [ProtoMember(9)]
    public short[] flagBanners
    {
        get { return _flagBanners; } set { _flagBanners = value; }
    }
	
	[ProtoMember(10)]
    public int[] totalWarBullets
    {
        get { return _totalWarBullets; } set { _totalWarBullets = value; }
    }

	internal static void Serialize(ProtoWriter writer, AllianceListMessage obj) { ProtoFields.Write(writer, obj); }
}
