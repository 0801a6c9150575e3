using ProtoBuf;

/// <summary>
/// Carries the game's data tables as CSV strings, plus an MD5 string at tag 1.
/// </summary>
[ProtoContract]
public class CSVDataUpdate
{
    /// <summary>
    /// Tag 1 carries the MD5 string; the data fields start at tag 2.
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
    /// protobuf-net needs this parameterless constructor.
    /// </summary>
    public CSVDataUpdate()
    {
    }

    /// <summary>
    /// This overload takes only the MD5 string.
    /// </summary>
    public CSVDataUpdate(string csvDataMD5)  {}

    [ProtoMember(1)]
    public string csvDataMD5
    {
        set {}
    }

    /// <summary>
    /// Each table has a fixed tag. Reordering tags would load the wrong table on older peers.
    /// </summary>
    [ProtoMember(2)]
    public string unitsData
    {
        set {}
    }

    [ProtoMember(3)]
    public string buildingsData
    {
        set {}
    }

    [ProtoMember(4)]
    public string buildingsAmountData
    {
        set {}
    }

    [ProtoMember(5)]
    public string generalData
    {
        set {}
    }

    [ProtoMember(6)]
    public string battleCardsData
    {
        set {}
    }

    [ProtoMember(7)]
    public string campaignsData
    {
        set {}
    }

    [ProtoMember(8)]
    public string unitUpdatesData
    {
        set {}
    }

    [ProtoMember(9)]
    public string unitPricesData
    {
        set {}
    }

    [ProtoMember(10)]
    public string achievementsData
    {
        set {}
    }

	/// <summary>
	/// Tags 11 to 16 are not in CSVFilesSync, which carries MD5 strings for only eight of the
	/// tables here.
	/// </summary>
	[ProtoMember(11)]
    public string destroyablesData
    {
        set {}
    }

	[ProtoMember(12)]
    public string unitUpgradeHqData
    {
        set {}
    }

	[ProtoMember(13)]
    public string battleCardsUpgradeHqData
    {
        set {}
    }
	
	[ProtoMember(14)]
    public string decorationsData
    {
        set {}
    }
	
	[ProtoMember(15)]
    public string leagueValuesData
    {
        set {}
    }
	
	/// <summary>
	/// Tag 16 is the highest tag; add new tables at 17 or above.
	/// </summary>
	[ProtoMember(16)]
    public string profanityData
    {
        set {}
    }
}
