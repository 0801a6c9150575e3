using ProtoBuf;

/// <summary>
/// Member list for an alliance, sent as one array per attribute.
/// </summary>
[ProtoContract]
public class AllianceUsers
{
    string[] _names;
    long[] _ids;
    int[] _statuses;
    int[] _battleRanks;
    int[] _levels;

    /// <summary>
    /// protobuf-net needs this parameterless constructor.
    /// </summary>
    public AllianceUsers()
    {
    }

    /// <summary>
    /// An empty array and null look the same on the wire.
    /// </summary>
    [ProtoMember(1)]
    public string[] names
    {
        set {}
    }

    [ProtoMember(2)]
    public long[] ids
    {
        set{}
    }

    [ProtoMember(3)]
    public int[] statuses
    {
        set {}
    }

    [ProtoMember(4)]
    public int[] battleRanks
    {
        set {}
    }

    [ProtoMember(5)]
    public int[] levels
    {
        set {}
    }
}
