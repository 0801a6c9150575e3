 using ProtoBuf;

/// <summary>
/// MD5 strings for eight data tables.
/// </summary>
[ProtoContract]
public class CSVFilesSync
{
    /// <summary>
    /// Tags here do not match CSVDataUpdate tags; for example, buildings is tag 1 here and tag 3
    /// there.
    /// </summary>
    string _buildingMd5;
    string _buildingAmountMd5;
    string _unitMd5;
    string _generalMd5;
    string _battleCardMd5;
    string _campaignDataMd5;
    string _unitUpdatesMd5;
    string _unitPricesMd5;

    /// <summary>
    /// protobuf-net needs this parameterless constructor.
    /// </summary>
    public CSVFilesSync()
    { }

    [ProtoMember(1)]
    public string buildingMd5
    {
        set { }
    }

    [ProtoMember(2)]
    public string buildingAmountMd5
    {
        set { }
    }

    [ProtoMember(3)]
    public string unitMd5
    {
        set { }
    }

    [ProtoMember(4)]
    public string generalMd5
    {
        set { }
    }

    [ProtoMember(5)]
    public string battleCardMd5
    {
        set { }
    }

    [ProtoMember(6)]
    public string campaignDataMd5
    {
        set { }
    }

    [ProtoMember(7)]
    public string unitUpdatesMd5
    {
        set { }
    }

    /// <summary>
    /// Tag 8 is the last tag.
    /// </summary>
    [ProtoMember(8)]
    public string unitPricesMd5
    {
        set { }
    }
}
