/*
 * Carries a csvDataMD5 string with fifteen string payloads in one protobuf message, one payload
 * per table such as units, buildings, battle cards, campaigns, achievements, decorations, league
 * values and profanity.
 */
using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]
public class CSVDataUpdate
{
    /// <summary>
    /// This is field 1 and the only member the one-argument constructor sets.
    /// </summary>
    string _csvDataMD5;
    string _unitsData;
    string _buildingsData;
    string _buildingsAmountData;
    string _generalData;
    string _battleCardsData;
    string _campaignsData;
    string _unitUpdatesData;
    string _unitPricesData;
    string _achievementsData;
    string _destroyablesData;
    string _unitUpgradeHqData;
    string _battleCardsUpgradeHqData;
	string _decorationsData;
	string _leagueValuesData;
	string _profanityData;

    /// <summary>
    /// Parameterless constructor for protobuf-net, and every string starts null.
    /// </summary>
    public CSVDataUpdate()
    {
    }

    /// <summary>
    /// Sets only csvDataMD5 and leaves all fifteen data strings null, so a message built this way
    /// carries the MD5 alone until setters are called.
    /// </summary>
    public CSVDataUpdate(string csvDataMD5)
    {
        _csvDataMD5 = csvDataMD5;
    }

    [ProtoMember(1)]
    public string csvDataMD5
    {
        get { return _csvDataMD5; } set { _csvDataMD5 = value; }
    }

    /// <summary>
    /// Data fields are numbered 2 to 16 in declared order, and a receiver matches them by number
    /// rather than by name, so renaming is harmless but renumbering is not.
    /// </summary>
    [ProtoMember(2)]
    public string unitsData
    {
        get { return _unitsData; } set { _unitsData = value; }
    }

    [ProtoMember(3)]
    public string buildingsData
    {
        get { return _buildingsData; } set { _buildingsData = value; }
    }

    [ProtoMember(4)]
    public string buildingsAmountData
    {
        get { return _buildingsAmountData; } set { _buildingsAmountData = value; }
    }

    [ProtoMember(5)]
    public string generalData
    {
        get { return _generalData; } set { _generalData = value; }
    }

    [ProtoMember(6)]
    public string battleCardsData
    {
        get { return _battleCardsData; } set { _battleCardsData = value; }
    }

    [ProtoMember(7)]
    public string campaignsData
    {
        get { return _campaignsData; } set { _campaignsData = value; }
    }

    [ProtoMember(8)]
    public string unitUpdatesData
    {
        get { return _unitUpdatesData; } set { _unitUpdatesData = value; }
    }

    [ProtoMember(9)]
    public string unitPricesData
    {
        get { return _unitPricesData; } set { _unitPricesData = value; }
    }

    [ProtoMember(10)]
    public string achievementsData
    {
        get { return _achievementsData; } set { _achievementsData = value; }
    }

	/// <summary>
	/// Fields 11 to 16 follow the same pattern, and a new table needs a new number above 16 rather
	/// than a reused one.
	/// </summary>
	[ProtoMember(11)]
    public string destroyablesData
    {
        get { return _destroyablesData; } set { _destroyablesData = value; }
    }

	[ProtoMember(12)]
    public string unitUpgradeHqData
    {
        get { return _unitUpgradeHqData; } set { _unitUpgradeHqData = value; }
    }

	[ProtoMember(13)]
    public string battleCardsUpgradeHqData
    {
        get { return _battleCardsUpgradeHqData; } set { _battleCardsUpgradeHqData = value; }
    }
	
	[ProtoMember(14)]
    public string decorationsData
    {
        get { return _decorationsData; } set { _decorationsData = value; }
    }
	
	[ProtoMember(15)]
    public string leagueValuesData
    {
        get { return _leagueValuesData; } set { _leagueValuesData = value; }
    }
	
	[ProtoMember(16)]
    public string profanityData
    {
        get { return _profanityData; } set { _profanityData = value; }
    }

	internal static void Serialize(ProtoWriter writer, CSVDataUpdate obj) { ProtoFields.Write(writer, obj); }
}
