using System;
using ProtoBuf;

/// <summary>
/// Each [ProtoMember] number names its field on the wire, so a number must never be reused or
/// changed once clients and the server exchange this type. New fields need fresh numbers.
/// </summary>
[ProtoContract]
public class EnterNameAction
{
	private string _name;

	/// <summary>
	/// protobuf-net builds instances through this parameterless constructor when it reads a
	/// message, so it has to stay.
	/// </summary>
	public EnterNameAction()
	{
	}

	public EnterNameAction(string name)
	{
	}

	/// <summary>
	/// protobuf-net writes nothing for a null string, so the reader cannot tell null apart from a
	/// field that was never set.
	/// </summary>
	[ProtoMember(1)]
	public string name { set { } }
}

[ProtoContract]
public class FacebookIDMessage
{
	private string _facebookId;

	private long _newUserId;

	public FacebookIDMessage()
	{
	}

	public FacebookIDMessage(string id)
	{
	}

	[ProtoMember(1)]
	public string facebookId { set { } }

	[ProtoMember(2)]
	public long newUserId { set { } }
}

[ProtoContract]
public class FinishUnitTrainingAction
{
	private int _buildingId;

	private DateTime _timestamp;

	public FinishUnitTrainingAction()
	{
	}

	public FinishUnitTrainingAction(int buildingId, DateTime timestamp)
	{
	}

	[ProtoMember(1)]
	public int buildingId { set { } }

	[ProtoMember(2)]
	public DateTime timestamp { set { } }
}

/// <summary>
/// Repeated fields are written element by element. A null array and an empty array look the same on
/// the wire, so the reader may get null back for either.
/// </summary>
[ProtoContract]
public class FriendsData
{
	private string[] _gameCenterIds;

	private string[] _facebookIds;

	private string[] _gcNames;

	private long[] _gcUserIds;

	private string[] _gcAllianceNames;

	private long[] _gcAllianceIds;

	private int[] _gcAllianceStatuses;

	private int[] _gcBattleRanks;

	private int[] _gcLevels;

	private int[] _gcAllianceFrames;

	private int[] _gcAllianceBanners;

	private string[] _facebookNames;

	private long[] _facebookUserIds;

	private string[] _facebookAllianceNames;

	private long[] _facebookAllianceIds;

	private int[] _facebookAllianceStatuses;

	private int[] _facebookBattleRanks;

	private int[] _facebookLevels;

	private int[] _facebookAllianceFrames;

	private int[] _facebookAllianceBanners;

	public FriendsData()
	{
	}

	public FriendsData(string[] gameCenterIds, string[] facebookIds)
	{
	}

	/// <summary>
	/// Tags 1 and 2 are the only arrays the two-argument constructor takes. Tags 3 to 20 are
	/// further fields that the same number scheme has to keep stable.
	/// </summary>
	[ProtoMember(1)]
	public string[] gameCenterIds { set { } }

	[ProtoMember(2)]
	public string[] facebookIds { set { } }

	[ProtoMember(3)]
	public string[] gcNames { set { } }

	/// <summary>
	/// Arrays at different tags are written independently. Nothing in the format keeps their
	/// lengths equal, so a reader that pairs them by index has to check the lengths.
	/// </summary>
	[ProtoMember(4)]
	public long[] gcUserIds { set { } }

	[ProtoMember(5)]
	public string[] gcAllianceNames { set { } }

	[ProtoMember(6)]
	public long[] gcAllianceIds { set { } }

	[ProtoMember(7)]
	public int[] gcAllianceStatuses { set { } }

	[ProtoMember(8)]
	public int[] gcBattleRanks { set { } }

	[ProtoMember(9)]
	public int[] gcLevels { set { } }

	[ProtoMember(10)]
	public int[] gcAllianceFrames { set { } }

	[ProtoMember(11)]
	public int[] gcAllianceBanners { set { } }

	[ProtoMember(12)]
	public string[] facebookNames { set { } }

	[ProtoMember(13)]
	public long[] facebookUserIds { set { } }

	[ProtoMember(14)]
	public string[] facebookAllianceNames { set { } }

	[ProtoMember(15)]
	public long[] facebookAllianceIds { set { } }

	[ProtoMember(16)]
	public int[] facebookAllianceStatuses { set { } }

	[ProtoMember(17)]
	public int[] facebookBattleRanks { set { } }

	[ProtoMember(18)]
	public int[] facebookLevels { set { } }

	[ProtoMember(19)]
	public int[] facebookAllianceFrames { set { } }

	[ProtoMember(20)]
	public int[] facebookAllianceBanners { set { } }
}

[ProtoContract]
public class GameCenterIDMessage
{
	private string _gameCenterId;

	private long _newUserId;

	private long _newAdditionalId;

	public GameCenterIDMessage()
	{
	}

	public GameCenterIDMessage(string id)
	{
	}

	[ProtoMember(1)]
	public string gameCenterId { set { } }

	[ProtoMember(2)]
	public long newUserId { set { } }

	[ProtoMember(3)]
	public long newAdditionalId { set { } }
}

[ProtoContract]
public class GeneratedDestroyablesMessage
{
	/// <summary>
	/// ids, x, y and type are four separate repeated fields. Their lengths travel separately, and
	/// any per-entry pairing is up to the code that fills them.
	/// </summary>
	private int[] _ids;

	private int[] _x;

	private int[] _y;

	private int[] _type;

	public GeneratedDestroyablesMessage()
	{
	}

	[ProtoMember(1)]
	public int[] ids { set { } }

	[ProtoMember(2)]
	public int[] x { set { } }

	[ProtoMember(3)]
	public int[] y { set { } }

	[ProtoMember(4)]
	public int[] type { set { } }
}

[ProtoContract]
public class GetAllianceChatMessages
{
	private long _allianceId;

	private string[] _messages;

	private int _newMessagesAmount;

	public GetAllianceChatMessages()
	{
	}

	public GetAllianceChatMessages(long allianceId, string[] messages, int newMessagesAmount)
	{
	}

	[ProtoMember(1)]
	public long allianceId { set { } }

	[ProtoMember(2)]
	public string[] messages { set { } }

	[ProtoMember(3)]
	public int newMessagesAmount { set { } }
}

[ProtoContract]
public class GetAllianceData
{
	private long _allianceId;

	private string _name;

	private string _description;

	private int _battleRank;

	private int _type;

	private int _minRank;

	private int _memberCount;

	/// <summary>
	/// A short is still sent as a varint, so choosing it over int saves no wire space. It only
	/// narrows the range to -32768..32767.
	/// </summary>
	private short _flagFrame;

	private short _flagBanner;

	private int _totalWarBullets;

	public GetAllianceData()
	{
	}

	[ProtoMember(1)]
	public long allianceId { set { } }

	[ProtoMember(2)]
	public string name { set { } }

	[ProtoMember(3)]
	public string description { set { } }

	[ProtoMember(4)]
	public int battleRank { set { } }

	[ProtoMember(5)]
	public int type { set { } }

	[ProtoMember(6)]
	public int minRank { set { } }

	[ProtoMember(7)]
	public int memberCount { set { } }

	[ProtoMember(8)]
	public short flagFrame { set { } }

	[ProtoMember(9)]
	public short flagBanner { set { } }

	[ProtoMember(10)]
	public int totalWarBullets { set { } }
}

[ProtoContract]
public class GetWarInfo
{
	private int _warId;

	private long[] _allianceIds;

	private string[] _allianceNames;

	private int[] _allianceScores;

	private int _league;

	private string[] _playerScores;

	private int[] _allianceMemberCounts;

	/// <summary>
	/// protobuf-net writes DateTime in its own default layout unless configured otherwise, so both
	/// ends must use the same protobuf-net settings to read it back the same.
	/// </summary>
	private DateTime _currentWarEndTime;

	private DateTime _nextWarStartTime;

	private string[] _lastAttacks;

	/// <summary>
	/// Flag frames and banners are short[] here but int[] in FriendsData. Both are varints on the
	/// wire, but values above 32767 do not fit this type.
	/// </summary>
	private short[] _allianceFlagFrames;

	private short[] _allianceFlagBanners;

	private string[] _allianceAttackDefenseData;

	public GetWarInfo()
	{
	}

	public GetWarInfo(int warId, long[] allianceIds, string[] allianceNames, int[] allianceScores, int league, string[] playerScores, int[] allianceMemberCounts, DateTime currentWarEndTime, DateTime nextWarStartTime, string[] lastAttacks, short[] allianceFlagFrames, short[] allianceFlagBanners, string[] allianceAttackDefenseData)
	{
	}

	[ProtoMember(1)]
	public int warId { set { } }

	[ProtoMember(2)]
	public long[] allianceIds { set { } }

	[ProtoMember(3)]
	public string[] allianceNames { set { } }

	[ProtoMember(4)]
	public int[] allianceScores { set { } }

	[ProtoMember(5)]
	public int league { set { } }

	[ProtoMember(6)]
	public string[] playerScores { set { } }

	[ProtoMember(7)]
	public int[] allianceMemberCounts { set { } }

	[ProtoMember(8)]
	public DateTime currentWarEndTime { set { } }

	[ProtoMember(9)]
	public DateTime nextWarStartTime { set { } }

	[ProtoMember(10)]
	public string[] lastAttacks { set { } }

	[ProtoMember(11)]
	public short[] allianceFlagFrames { set { } }

	[ProtoMember(12)]
	public short[] allianceFlagBanners { set { } }

	[ProtoMember(13)]
	public string[] allianceAttackDefenseData { set { } }
}

[ProtoContract]
public class GiftBagMessage
{
	private byte[] _giftBag;

	public GiftBagMessage()
	{
	}

	[ProtoMember(1)]
	public byte[] giftBag { set { } }
}

[ProtoContract]
public class InAppPurchasMessage
{
	/// <summary>
	/// A byte holds only 0..255, so an item index above 255 cannot be sent in this field.
	/// </summary>
	private byte _itemIndex;

	private string _itemID;

	private string _receiptData;

	private DateTime _timestamp;

	private bool _success;

	private string _transactionID;

	/// <summary>
	/// A bool is written as varint 0 or 1. When false is the default value it may be left out
	/// entirely, so a missing field reads as false.
	/// </summary>
	private bool _verificationServerConnectionFailed;

	public InAppPurchasMessage()
	{
	}

	public InAppPurchasMessage(byte itemIndex, string itemID, string receiptData, DateTime timestamp)
	{
	}

	[ProtoMember(1)]
	public byte itemIndex { set { } }

	[ProtoMember(2)]
	public string itemID { set { } }

	[ProtoMember(3)]
	public string receiptData { set { } }

	[ProtoMember(4)]
	public DateTime timestamp { set { } }

	[ProtoMember(5)]
	public bool success { set { } }

	[ProtoMember(6)]
	public string transactionID { set { } }

	[ProtoMember(7)]
	public bool verificationServerConnectionFailed { set { } }
}

[ProtoContract]
public class InitEnemySync
{
	private DateTime _initEnemyTime;

	public InitEnemySync()
	{
	}

	[ProtoMember(1)]
	public DateTime initEnemyTime { set { } }
}

[ProtoContract]
public class JoinAllianceAction
{
	private long _allianceId;

	private DateTime _timestamp;

	public JoinAllianceAction()
	{
	}

	public JoinAllianceAction(long allianceId, DateTime timestamp)
	{
	}

	[ProtoMember(1)]
	public long allianceId { set { } }

	[ProtoMember(2)]
	public DateTime timestamp { set { } }
}

[ProtoContract]
public class ListByID
{
	private long _id;

	public ListByID()
	{
	}

	public ListByID(long id)
	{
	}

	[ProtoMember(1)]
	public long id { set { } }
}

[ProtoContract]
public class MoveAction
{
	private string _moveType;

	private int _id;

	/// <summary>
	/// x and y are bytes, so grid coordinates must lie within 0..255. A larger value cannot be
	/// passed to the constructor without an explicit cast, and that cast wraps around, for example
	/// 300 becomes 44.
	/// </summary>
	private byte _x;

	private byte _y;

	private DateTime _timestamp;

	public MoveAction()
	{
	}

	public MoveAction(string moveType, int id, byte x, byte y, DateTime timestamp)
	{
	}

	[ProtoMember(1)]
	public string moveType { set { } }

	[ProtoMember(2)]
	public int id { set { } }

	[ProtoMember(3)]
	public byte x { set { } }

	[ProtoMember(4)]
	public byte y { set { } }

	[ProtoMember(5)]
	public DateTime timestamp { set { } }
}

[ProtoContract]
public class NewBuildingAction
{
	private int _buildingType;

	/// <summary>
	/// Same 0..255 coordinate range as MoveAction, so buildings cannot be placed past cell 255 on
	/// either axis.
	/// </summary>
	private byte _x;

	private byte _y;

	private DateTime _timestamp;

	public NewBuildingAction()
	{
	}

	public NewBuildingAction(int buildingType, byte x, byte y, DateTime timestamp)
	{
	}

	[ProtoMember(1)]
	public int buildingType { set { } }

	[ProtoMember(2)]
	public byte x { set { } }

	[ProtoMember(3)]
	public byte y { set { } }

	[ProtoMember(4)]
	public DateTime timestamp { set { } }
}

[ProtoContract]
public class NewLayoutAction
{
	private int _layoutIndex;

	/// <summary>
	/// Positions here are int, while NewBuildingAction uses byte. The two messages allow different
	/// coordinate ranges for the same map.
	/// </summary>
	private int[] _buildingIds;

	private int[] _buildingPositionsX;

	private int[] _buildingPositionsY;

	private int[] _destroyableIds;

	private int[] _destroyablePositionsX;

	private int[] _destroyablePositionsY;

	public NewLayoutAction()
	{
	}

	public NewLayoutAction(int layoutIndex, int[] buildingIds, int[] buildingPositionsX, int[] buildingPositionsY, int[] destroyableIds, int[] destroyablePositionsX, int[] destroyablePositionsY)
	{
	}

	[ProtoMember(1)]
	public int layoutIndex { set { } }

	[ProtoMember(2)]
	public int[] buildingIds { set { } }

	[ProtoMember(3)]
	public int[] buildingPositionsX { set { } }

	[ProtoMember(4)]
	public int[] buildingPositionsY { set { } }

	[ProtoMember(5)]
	public int[] destroyableIds { set { } }

	[ProtoMember(6)]
	public int[] destroyablePositionsX { set { } }

	[ProtoMember(7)]
	public int[] destroyablePositionsY { set { } }
}

[ProtoContract]
public class OutOfSyncMessage
{
	private string _message;

	private DateTime _timestamp;

	public OutOfSyncMessage()
	{
	}

	[ProtoMember(1)]
	public string message { set { } }

	[ProtoMember(2)]
	public DateTime timestamp { set { } }
}

[ProtoContract]
public class ProtoSaveFile
{
	private string _user;

	private string _saveFileUser;

	/// <summary>
	/// data is sent as one length-prefixed blob. protobuf-net does not look inside it, so its
	/// contents follow whatever format the writer used.
	/// </summary>
	private byte[] _data;

	private string _versionNumber;

	private DateTime _timestamp;

	public ProtoSaveFile()
	{
	}

	public ProtoSaveFile(string user, string saveFileUser, byte[] data, string versionNumber, DateTime timestamp)
	{
	}

	[ProtoMember(1)]
	public string user { set { } }

	[ProtoMember(2)]
	public string saveFileUser { set { } }

	[ProtoMember(3)]
	public byte[] data { set { } }

	[ProtoMember(4)]
	public string versionNumber { set { } }

	[ProtoMember(5)]
	public DateTime timestamp { set { } }
}

[ProtoContract]
public class ProtoSaveFileWithUserId
{
	private long _userId;

	private string _userName;

	private byte[] _data;

	private string _versionNumber;

	private DateTime _timestamp;

	/// <summary>
	/// Tag 6 comes after the fields shared with ProtoSaveFile, so the common part keeps the same
	/// numbers 3 to 5 in both types.
	/// </summary>
	private long _additionalId;

	public ProtoSaveFileWithUserId()
	{
	}

	public ProtoSaveFileWithUserId(long userId, string userName, byte[] data, string versionNumber, DateTime timestamp, long additionalId)
	{
	}

	[ProtoMember(1)]
	public long userId { set { } }

	[ProtoMember(2)]
	public string userName { set { } }

	[ProtoMember(3)]
	public byte[] data { set { } }

	[ProtoMember(4)]
	public string versionNumber { set { } }

	[ProtoMember(5)]
	public DateTime timestamp { set { } }

	[ProtoMember(6)]
	public long additionalId { set { } }
}

[ProtoContract]
public class PublicDnsMessage
{
	private string _publicDns;

	public PublicDnsMessage()
	{
	}

	[ProtoMember(1)]
	public string publicDns { set { } }
}

[ProtoContract]
public class PushNotificationIDMessage
{
	private string _pnId;

	private long _newUserId;

	public PushNotificationIDMessage()
	{
	}

	public PushNotificationIDMessage(string id)
	{
	}

	[ProtoMember(1)]
	public string pnId { set { } }

	[ProtoMember(2)]
	public long newUserId { set { } }
}
/// <summary>
/// Reconnect carries a user name and ReconnectWithId a numeric id. Both use tag 1, so the two
/// cannot share a type without clashing field types.
/// </summary>
[ProtoContract]
public class Reconnect
{
	private string _userName;

	public Reconnect()
	{
	}

	[ProtoMember(1)]
	public string userName { set { } }
}

[ProtoContract]
public class ReconnectWithId
{
	private long _userId;

	public ReconnectWithId()
	{
	}

	public ReconnectWithId(long userId)
	{
	}

	[ProtoMember(1)]
	public long userId { set { } }
}
