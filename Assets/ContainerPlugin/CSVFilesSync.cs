 /*
  * Carries eight separate string values named for the MD5 of building, building amount, unit,
  * general, battle card, campaign, unit update and unit price data, as one protobuf message.
  */
 using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]
public class CSVFilesSync
{
    /// <summary>
    /// Covers eight of the tables CSVDataUpdate carries, and destroyables, achievements, HQ
    /// upgrades, decorations, league values and profanity have no member here.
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
    /// Only a parameterless constructor exists, so every value is assigned through its setter and
    /// stays null until then.
    /// </summary>
    public CSVFilesSync()
    { }

    [ProtoMember(1)]
    public string buildingMd5
    {
        get { return _buildingMd5; } set { _buildingMd5 = value; }
    }

    [ProtoMember(2)]
    public string buildingAmountMd5
    {
        get { return _buildingAmountMd5; } set { _buildingAmountMd5 = value; }
    }

    [ProtoMember(3)]
    public string unitMd5
    {
        get { return _unitMd5; } set { _unitMd5 = value; }
    }

    [ProtoMember(4)]
    public string generalMd5
    {
        get { return _generalMd5; } set { _generalMd5 = value; }
    }

    [ProtoMember(5)]
    public string battleCardMd5
    {
        get { return _battleCardMd5; } set { _battleCardMd5 = value; }
    }

    [ProtoMember(6)]
    public string campaignDataMd5
    {
        get { return _campaignDataMd5; } set { _campaignDataMd5 = value; }
    }

    [ProtoMember(7)]
    public string unitUpdatesMd5
    {
        get { return _unitUpdatesMd5; } set { _unitUpdatesMd5 = value; }
    }

    [ProtoMember(8)]
    public string unitPricesMd5
    {
        get { return _unitPricesMd5; } set { _unitPricesMd5 = value; }
    }

    internal static void Serialize(ProtoWriter writer, CSVFilesSync obj) { ProtoFields.Write(writer, obj); }
}
