/*
 * Lists alliance members as five arrays (names, ids, statuses, battle ranks and levels) sent
 * together as one protobuf message.
 */
using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]
public class AllianceUsers
{
    /// <summary>
    /// Nothing here keeps the array lengths equal, so pairing entries by index relies on the code
    /// that fills them.
    /// </summary>
    string[] _names;
    long[] _ids;
    int[] _statuses;
    int[] _battleRanks;
    int[] _levels;

    /// <summary>
    /// Arrays stay null until set.
    /// </summary>
    public AllianceUsers()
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
    public int[] statuses
    {
        get { return _statuses; } set { _statuses = value; }
    }

    [ProtoMember(4)]
    public int[] battleRanks
    {
        get { return _battleRanks; } set { _battleRanks = value; }
    }

    [ProtoMember(5)]
    public int[] levels
    {
        get { return _levels; } set { _levels = value; }
    }

    internal static void Serialize(ProtoWriter writer, AllianceUsers obj) { ProtoFields.Write(writer, obj); }
}
