/*
 * Defines protobuf-net message contracts for game actions, account identifiers, alliance, war and
 * friend lists, purchase receipts and save files. Each class pairs private backing fields with
 * public properties tagged by ProtoMember numbers, so the wire layout depends on those numbers,
 * not on property names or declaration order. Every class keeps a parameterless constructor for
 * deserialization, and most also have a convenience constructor that fills some or all fields.
 * Every class has an internal static Serialize that passes the writer and the instance to
 * ProtoFields.Write, and the classes share no state with each other.
 */
using System;
using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]
public class EnterNameAction
{
	private string _name;

	/// <summary>
	/// protobuf-net by default creates an instance through this parameterless constructor and then
	/// assigns each tagged member it reads, so removing it breaks deserialization of this type; the
	/// same holds for every class below.
	/// </summary>
	public EnterNameAction()
	{
	}

	public EnterNameAction(string name)
	{
		_name = name;
	}

	/// <summary>
	/// The ProtoMember number, not the property name, identifies the field on the wire, so renaming
	/// the property is harmless but renumbering or reusing a tag makes previously written data
	/// decode into the wrong member or be skipped.
	/// </summary>
	[ProtoMember(1)]
	public string name { get { return _name; } set { _name = value; } }

	/// <summary>
	/// Forwards the writer and this instance to ProtoFields.Write; any framing or field handling
	/// happens there, not in this class, and every other Serialize below follows the same pattern.
	/// </summary>
	internal static void Serialize(ProtoWriter writer, EnterNameAction obj) { ProtoFields.Write(writer, obj); }
}

[ProtoContract]
public class FacebookIDMessage
{
	private string _facebookId;

	private long _newUserId;

	public FacebookIDMessage()
	{
	}

	/// <summary>
	/// Only the identifier string is set here, so newUserId stays 0 until the caller or a
	/// deserialized message assigns it.
	/// </summary>
	public FacebookIDMessage(string id)
	{
		_facebookId = id;
	}

	[ProtoMember(1)]
	public string facebookId { get { return _facebookId; } set { _facebookId = value; } }

	/// <summary>
	/// Stored as a 64-bit long, so identifiers beyond the int range, such as 3000000000, round-trip
	/// without truncation.
	/// </summary>
	[ProtoMember(2)]
	public long newUserId { get { return _newUserId; } set { _newUserId = value; } }

	internal static void Serialize(ProtoWriter writer, FacebookIDMessage obj) { ProtoFields.Write(writer, obj); }
}

[ProtoContract]
public class FinishUnitTrainingAction
{
	private int _buildingId;

	private DateTime _timestamp;

	public FinishUnitTrainingAction()
	{
	}

	/// <summary>
	/// Both values are stored as given; building this action through the parameterless constructor
	/// instead leaves buildingId at 0 and timestamp at DateTime.MinValue, the default for an
	/// unassigned DateTime field.
	/// </summary>
	public FinishUnitTrainingAction(int buildingId, DateTime timestamp)
	{
		_buildingId = buildingId;
		_timestamp = timestamp;
	}

	[ProtoMember(1)]
	public int buildingId { get { return _buildingId; } set { _buildingId = value; } }

	[ProtoMember(2)]
	public DateTime timestamp { get { return _timestamp; } set { _timestamp = value; } }

	internal static void Serialize(ProtoWriter writer, FinishUnitTrainingAction obj) { ProtoFields.Write(writer, obj); }
}

[ProtoContract]
public class FriendsData
{
	/// <summary>
	/// Twenty array fields travel as repeated protobuf fields; nothing in the class relates their
	/// lengths to each other, and a null array and an empty one both put no elements on the wire,
	/// so a reader cannot tell them apart.
	/// </summary>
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

	/// <summary>
	/// Fills only the two identifier arrays; the other eighteen arrays stay null until assigned
	/// through their properties.
	/// </summary>
	public FriendsData(string[] gameCenterIds, string[] facebookIds)
	{
		_gameCenterIds = gameCenterIds;
		_facebookIds = facebookIds;
	}

	[ProtoMember(1)]
	public string[] gameCenterIds { get { return _gameCenterIds; } set { _gameCenterIds = value; } }

	[ProtoMember(2)]
	public string[] facebookIds { get { return _facebookIds; } set { _facebookIds = value; } }

	[ProtoMember(3)]
	public string[] gcNames { get { return _gcNames; } set { _gcNames = value; } }

	[ProtoMember(4)]
	public long[] gcUserIds { get { return _gcUserIds; } set { _gcUserIds = value; } }

	[ProtoMember(5)]
	public string[] gcAllianceNames { get { return _gcAllianceNames; } set { _gcAllianceNames = value; } }

	[ProtoMember(6)]
	public long[] gcAllianceIds { get { return _gcAllianceIds; } set { _gcAllianceIds = value; } }

	[ProtoMember(7)]
	public int[] gcAllianceStatuses { get { return _gcAllianceStatuses; } set { _gcAllianceStatuses = value; } }

	[ProtoMember(8)]
	public int[] gcBattleRanks { get { return _gcBattleRanks; } set { _gcBattleRanks = value; } }

	[ProtoMember(9)]
	public int[] gcLevels { get { return _gcLevels; } set { _gcLevels = value; } }

	[ProtoMember(10)]
	public int[] gcAllianceFrames { get { return _gcAllianceFrames; } set { _gcAllianceFrames = value; } }

	[ProtoMember(11)]
	public int[] gcAllianceBanners { get { return _gcAllianceBanners; } set { _gcAllianceBanners = value; } }

	[ProtoMember(12)]
	public string[] facebookNames { get { return _facebookNames; } set { _facebookNames = value; } }

	[ProtoMember(13)]
	public long[] facebookUserIds { get { return _facebookUserIds; } set { _facebookUserIds = value; } }

	[ProtoMember(14)]
	public string[] facebookAllianceNames { get { return _facebookAllianceNames; } set { _facebookAllianceNames = value; } }

	[ProtoMember(15)]
	public long[] facebookAllianceIds { get { return _facebookAllianceIds; } set { _facebookAllianceIds = value; } }

	/// <summary>
	/// From tag 16 onward the protobuf field key no longer fits in one byte: tag 16 shifted left
	/// three bits is 128, just past the single-byte varint limit of 127, whereas tag 15 gives at
	/// most 127.
	/// </summary>
	[ProtoMember(16)]
	public int[] facebookAllianceStatuses { get { return _facebookAllianceStatuses; } set { _facebookAllianceStatuses = value; } }

	[ProtoMember(17)]
	public int[] facebookBattleRanks { get { return _facebookBattleRanks; } set { _facebookBattleRanks = value; } }

	[ProtoMember(18)]
	public int[] facebookLevels { get { return _facebookLevels; } set { _facebookLevels = value; } }

	[ProtoMember(19)]
	public int[] facebookAllianceFrames { get { return _facebookAllianceFrames; } set { _facebookAllianceFrames = value; } }

	[ProtoMember(20)]
	public int[] facebookAllianceBanners { get { return _facebookAllianceBanners; } set { _facebookAllianceBanners = value; } }

	internal static void Serialize(ProtoWriter writer, FriendsData obj) { ProtoFields.Write(writer, obj); }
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

	/// <summary>
	/// Sets only gameCenterId; newUserId and newAdditionalId remain 0 until assigned separately.
	/// </summary>
	public GameCenterIDMessage(string id)
	{
		_gameCenterId = id;
	}

	[ProtoMember(1)]
	public string gameCenterId { get { return _gameCenterId; } set { _gameCenterId = value; } }

	[ProtoMember(2)]
	public long newUserId { get { return _newUserId; } set { _newUserId = value; } }

	[ProtoMember(3)]
	public long newAdditionalId { get { return _newAdditionalId; } set { _newAdditionalId = value; } }

	internal static void Serialize(ProtoWriter writer, GameCenterIDMessage obj) { ProtoFields.Write(writer, obj); }
}

[ProtoContract]
public class GeneratedDestroyablesMessage
{
	/// <summary>
	/// The four int arrays are independent repeated fields; no code here keeps ids, x, y and type
	/// the same length or in step.
	/// </summary>
	private int[] _ids;

	private int[] _x;

	private int[] _y;

	private int[] _type;

	public GeneratedDestroyablesMessage()
	{
	}

	[ProtoMember(1)]
	public int[] ids { get { return _ids; } set { _ids = value; } }

	[ProtoMember(2)]
	public int[] x { get { return _x; } set { _x = value; } }

	[ProtoMember(3)]
	public int[] y { get { return _y; } set { _y = value; } }

	[ProtoMember(4)]
	public int[] type { get { return _type; } set { _type = value; } }

	internal static void Serialize(ProtoWriter writer, GeneratedDestroyablesMessage obj) { ProtoFields.Write(writer, obj); }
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

	/// <summary>
	/// The messages array is stored by reference, not copied, so a caller that changes the array
	/// after construction changes what this message later serializes.
	/// </summary>
	public GetAllianceChatMessages(long allianceId, string[] messages, int newMessagesAmount)
	{
		_allianceId = allianceId;
		_messages = messages;
		_newMessagesAmount = newMessagesAmount;
	}

	[ProtoMember(1)]
	public long allianceId { get { return _allianceId; } set { _allianceId = value; } }

	[ProtoMember(2)]
	public string[] messages { get { return _messages; } set { _messages = value; } }

	[ProtoMember(3)]
	public int newMessagesAmount { get { return _newMessagesAmount; } set { _newMessagesAmount = value; } }

	internal static void Serialize(ProtoWriter writer, GetAllianceChatMessages obj) { ProtoFields.Write(writer, obj); }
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
	/// Declared as short, so a value must fit in -32768 to 32767; for example, an unchecked cast of
	/// 40000 to short yields -25536 (40000 minus 65536).
	/// </summary>
	private short _flagFrame;

	private short _flagBanner;

	private int _totalWarBullets;

	public GetAllianceData()
	{
	}

	[ProtoMember(1)]
	public long allianceId { get { return _allianceId; } set { _allianceId = value; } }

	[ProtoMember(2)]
	public string name { get { return _name; } set { _name = value; } }

	[ProtoMember(3)]
	public string description { get { return _description; } set { _description = value; } }

	[ProtoMember(4)]
	public int battleRank { get { return _battleRank; } set { _battleRank = value; } }

	[ProtoMember(5)]
	public int type { get { return _type; } set { _type = value; } }

	[ProtoMember(6)]
	public int minRank { get { return _minRank; } set { _minRank = value; } }

	[ProtoMember(7)]
	public int memberCount { get { return _memberCount; } set { _memberCount = value; } }

	[ProtoMember(8)]
	public short flagFrame { get { return _flagFrame; } set { _flagFrame = value; } }

	[ProtoMember(9)]
	public short flagBanner { get { return _flagBanner; } set { _flagBanner = value; } }

	[ProtoMember(10)]
	public int totalWarBullets { get { return _totalWarBullets; } set { _totalWarBullets = value; } }

	internal static void Serialize(ProtoWriter writer, GetAllianceData obj) { ProtoFields.Write(writer, obj); }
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
	/// Both DateTime fields default to DateTime.MinValue when the parameterless constructor is used
	/// and nothing assigns them.
	/// </summary>
	private DateTime _currentWarEndTime;

	private DateTime _nextWarStartTime;

	private string[] _lastAttacks;

	private short[] _allianceFlagFrames;

	private short[] _allianceFlagBanners;

	private string[] _allianceAttackDefenseData;

	public GetWarInfo()
	{
	}

	/// <summary>
	/// All thirteen arguments are stored exactly as passed, with each array held by reference, so
	/// later changes by the caller to any of those arrays show up in this object.
	/// </summary>
	public GetWarInfo(int warId, long[] allianceIds, string[] allianceNames, int[] allianceScores, int league, string[] playerScores, int[] allianceMemberCounts, DateTime currentWarEndTime, DateTime nextWarStartTime, string[] lastAttacks, short[] allianceFlagFrames, short[] allianceFlagBanners, string[] allianceAttackDefenseData)
	{
		_warId = warId;
		_allianceIds = allianceIds;
		_allianceNames = allianceNames;
		_allianceScores = allianceScores;
		_league = league;
		_playerScores = playerScores;
		_allianceMemberCounts = allianceMemberCounts;
		_currentWarEndTime = currentWarEndTime;
		_nextWarStartTime = nextWarStartTime;
		_lastAttacks = lastAttacks;
		_allianceFlagFrames = allianceFlagFrames;
		_allianceFlagBanners = allianceFlagBanners;
		_allianceAttackDefenseData = allianceAttackDefenseData;
	}

	[ProtoMember(1)]
	public int warId { get { return _warId; } set { _warId = value; } }

	[ProtoMember(2)]
	public long[] allianceIds { get { return _allianceIds; } set { _allianceIds = value; } }

	[ProtoMember(3)]
	public string[] allianceNames { get { return _allianceNames; } set { _allianceNames = value; } }

	[ProtoMember(4)]
	public int[] allianceScores { get { return _allianceScores; } set { _allianceScores = value; } }

	[ProtoMember(5)]
	public int league { get { return _league; } set { _league = value; } }

	[ProtoMember(6)]
	public string[] playerScores { get { return _playerScores; } set { _playerScores = value; } }

	[ProtoMember(7)]
	public int[] allianceMemberCounts { get { return _allianceMemberCounts; } set { _allianceMemberCounts = value; } }

	[ProtoMember(8)]
	public DateTime currentWarEndTime { get { return _currentWarEndTime; } set { _currentWarEndTime = value; } }

	[ProtoMember(9)]
	public DateTime nextWarStartTime { get { return _nextWarStartTime; } set { _nextWarStartTime = value; } }

	[ProtoMember(10)]
	public string[] lastAttacks { get { return _lastAttacks; } set { _lastAttacks = value; } }

	[ProtoMember(11)]
	public short[] allianceFlagFrames { get { return _allianceFlagFrames; } set { _allianceFlagFrames = value; } }

	[ProtoMember(12)]
	public short[] allianceFlagBanners { get { return _allianceFlagBanners; } set { _allianceFlagBanners = value; } }

	[ProtoMember(13)]
	public string[] allianceAttackDefenseData { get { return _allianceAttackDefenseData; } set { _allianceAttackDefenseData = value; } }

	internal static void Serialize(ProtoWriter writer, GetWarInfo obj) { ProtoFields.Write(writer, obj); }
}

[ProtoContract]
public class GiftBagMessage
{
	/// <summary>
	/// The byte array is carried as one opaque length-delimited field; this class neither parses
	/// nor checks its contents.
	/// </summary>
	private byte[] _giftBag;

	public GiftBagMessage()
	{
	}

	[ProtoMember(1)]
	public byte[] giftBag { get { return _giftBag; } set { _giftBag = value; } }

	internal static void Serialize(ProtoWriter writer, GiftBagMessage obj) { ProtoFields.Write(writer, obj); }
}

[ProtoContract]
public class InAppPurchasMessage
{
	/// <summary>
	/// A byte holds only 0 to 255, so an index wider than that must be narrowed by the caller
	/// before it can be stored here.
	/// </summary>
	private byte _itemIndex;

	private string _itemID;

	private string _receiptData;

	private DateTime _timestamp;

	private bool _success;

	private string _transactionID;

	private bool _verificationServerConnectionFailed;

	public InAppPurchasMessage()
	{
	}

	/// <summary>
	/// Fills only the four request fields; success and verificationServerConnectionFailed stay
	/// false and transactionID stays null until assigned through their properties.
	/// </summary>
	public InAppPurchasMessage(byte itemIndex, string itemID, string receiptData, DateTime timestamp)
	{
		_itemIndex = itemIndex;
		_itemID = itemID;
		_receiptData = receiptData;
		_timestamp = timestamp;
	}

	[ProtoMember(1)]
	public byte itemIndex { get { return _itemIndex; } set { _itemIndex = value; } }

	[ProtoMember(2)]
	public string itemID { get { return _itemID; } set { _itemID = value; } }

	[ProtoMember(3)]
	public string receiptData { get { return _receiptData; } set { _receiptData = value; } }

	[ProtoMember(4)]
	public DateTime timestamp { get { return _timestamp; } set { _timestamp = value; } }

	[ProtoMember(5)]
	public bool success { get { return _success; } set { _success = value; } }

	[ProtoMember(6)]
	public string transactionID { get { return _transactionID; } set { _transactionID = value; } }

	[ProtoMember(7)]
	public bool verificationServerConnectionFailed { get { return _verificationServerConnectionFailed; } set { _verificationServerConnectionFailed = value; } }

	internal static void Serialize(ProtoWriter writer, InAppPurchasMessage obj) { ProtoFields.Write(writer, obj); }
}

[ProtoContract]
public class InitEnemySync
{
	/// <summary>
	/// The only field is a single DateTime; with no convenience constructor it must be set through
	/// initEnemyTime after construction.
	/// </summary>
	private DateTime _initEnemyTime;

	public InitEnemySync()
	{
	}

	[ProtoMember(1)]
	public DateTime initEnemyTime { get { return _initEnemyTime; } set { _initEnemyTime = value; } }

	internal static void Serialize(ProtoWriter writer, InitEnemySync obj) { ProtoFields.Write(writer, obj); }
}

[ProtoContract]
public class JoinAllianceAction
{
	private long _allianceId;

	private DateTime _timestamp;

	public JoinAllianceAction()
	{
	}

	/// <summary>
	/// The alliance identifier is a long, matching the allianceId type used by GetAllianceData and
	/// GetAllianceChatMessages.
	/// </summary>
	public JoinAllianceAction(long allianceId, DateTime timestamp)
	{
		_allianceId = allianceId;
		_timestamp = timestamp;
	}

	[ProtoMember(1)]
	public long allianceId { get { return _allianceId; } set { _allianceId = value; } }

	[ProtoMember(2)]
	public DateTime timestamp { get { return _timestamp; } set { _timestamp = value; } }

	internal static void Serialize(ProtoWriter writer, JoinAllianceAction obj) { ProtoFields.Write(writer, obj); }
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
		_id = id;
	}

	[ProtoMember(1)]
	public long id { get { return _id; } set { _id = value; } }

	internal static void Serialize(ProtoWriter writer, ListByID obj) { ProtoFields.Write(writer, obj); }
}

[ProtoContract]
public class MoveAction
{
	private string _moveType;

	private int _id;

	/// <summary>
	/// Grid coordinates here are bytes, limited to 0 to 255; an unchecked cast of 300 to byte wraps
	/// to 44, so out-of-range coordinates silently land elsewhere.
	/// </summary>
	private byte _x;

	private byte _y;

	private DateTime _timestamp;

	public MoveAction()
	{
	}

	public MoveAction(string moveType, int id, byte x, byte y, DateTime timestamp)
	{
		_moveType = moveType;
		_id = id;
		_x = x;
		_y = y;
		_timestamp = timestamp;
	}

	[ProtoMember(1)]
	public string moveType { get { return _moveType; } set { _moveType = value; } }

	[ProtoMember(2)]
	public int id { get { return _id; } set { _id = value; } }

	[ProtoMember(3)]
	public byte x { get { return _x; } set { _x = value; } }

	[ProtoMember(4)]
	public byte y { get { return _y; } set { _y = value; } }

	[ProtoMember(5)]
	public DateTime timestamp { get { return _timestamp; } set { _timestamp = value; } }

	internal static void Serialize(ProtoWriter writer, MoveAction obj) { ProtoFields.Write(writer, obj); }
}

[ProtoContract]
public class NewBuildingAction
{
	private int _buildingType;

	/// <summary>
	/// Like MoveAction, placement coordinates are bytes limited to 0 to 255, while buildingType is
	/// a full int.
	/// </summary>
	private byte _x;

	private byte _y;

	private DateTime _timestamp;

	public NewBuildingAction()
	{
	}

	public NewBuildingAction(int buildingType, byte x, byte y, DateTime timestamp)
	{
		_buildingType = buildingType;
		_x = x;
		_y = y;
		_timestamp = timestamp;
	}

	[ProtoMember(1)]
	public int buildingType { get { return _buildingType; } set { _buildingType = value; } }

	[ProtoMember(2)]
	public byte x { get { return _x; } set { _x = value; } }

	[ProtoMember(3)]
	public byte y { get { return _y; } set { _y = value; } }

	[ProtoMember(4)]
	public DateTime timestamp { get { return _timestamp; } set { _timestamp = value; } }

	internal static void Serialize(ProtoWriter writer, NewBuildingAction obj) { ProtoFields.Write(writer, obj); }
}

[ProtoContract]
public class NewLayoutAction
{
	private int _layoutIndex;

	/// <summary>
	/// Positions in this message are int arrays, so unlike the byte coordinates in MoveAction and
	/// NewBuildingAction their type does not limit them to 0 to 255, and nothing here ties the
	/// lengths of the id and position arrays together.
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

	/// <summary>
	/// All six arrays are kept by reference alongside the layout index, so the caller should not
	/// reuse or mutate them while this object is still to be serialized.
	/// </summary>
	public NewLayoutAction(int layoutIndex, int[] buildingIds, int[] buildingPositionsX, int[] buildingPositionsY, int[] destroyableIds, int[] destroyablePositionsX, int[] destroyablePositionsY)
	{
		_layoutIndex = layoutIndex;
		_buildingIds = buildingIds;
		_buildingPositionsX = buildingPositionsX;
		_buildingPositionsY = buildingPositionsY;
		_destroyableIds = destroyableIds;
		_destroyablePositionsX = destroyablePositionsX;
		_destroyablePositionsY = destroyablePositionsY;
	}

	[ProtoMember(1)]
	public int layoutIndex { get { return _layoutIndex; } set { _layoutIndex = value; } }

	[ProtoMember(2)]
	public int[] buildingIds { get { return _buildingIds; } set { _buildingIds = value; } }

	[ProtoMember(3)]
	public int[] buildingPositionsX { get { return _buildingPositionsX; } set { _buildingPositionsX = value; } }

	[ProtoMember(4)]
	public int[] buildingPositionsY { get { return _buildingPositionsY; } set { _buildingPositionsY = value; } }

	[ProtoMember(5)]
	public int[] destroyableIds { get { return _destroyableIds; } set { _destroyableIds = value; } }

	[ProtoMember(6)]
	public int[] destroyablePositionsX { get { return _destroyablePositionsX; } set { _destroyablePositionsX = value; } }

	[ProtoMember(7)]
	public int[] destroyablePositionsY { get { return _destroyablePositionsY; } set { _destroyablePositionsY = value; } }

	internal static void Serialize(ProtoWriter writer, NewLayoutAction obj) { ProtoFields.Write(writer, obj); }
}

[ProtoContract]
public class OutOfSyncMessage
{
	private string _message;

	/// <summary>
	/// With no convenience constructor, message and timestamp must be set through their properties;
	/// an unassigned timestamp stays at DateTime.MinValue.
	/// </summary>
	private DateTime _timestamp;

	public OutOfSyncMessage()
	{
	}

	[ProtoMember(1)]
	public string message { get { return _message; } set { _message = value; } }

	[ProtoMember(2)]
	public DateTime timestamp { get { return _timestamp; } set { _timestamp = value; } }

	internal static void Serialize(ProtoWriter writer, OutOfSyncMessage obj) { ProtoFields.Write(writer, obj); }
}

[ProtoContract]
public class ProtoSaveFile
{
	private string _user;

	private string _saveFileUser;

	/// <summary>
	/// The save payload is an opaque byte array stored by reference; this class never inspects or
	/// copies it.
	/// </summary>
	private byte[] _data;

	private string _versionNumber;

	private DateTime _timestamp;

	public ProtoSaveFile()
	{
	}

	/// <summary>
	/// Every field is assigned from the arguments, with data kept by reference rather than copied.
	/// </summary>
	public ProtoSaveFile(string user, string saveFileUser, byte[] data, string versionNumber, DateTime timestamp)
	{
		_user = user;
		_saveFileUser = saveFileUser;
		_data = data;
		_versionNumber = versionNumber;
		_timestamp = timestamp;
	}

	[ProtoMember(1)]
	public string user { get { return _user; } set { _user = value; } }

	[ProtoMember(2)]
	public string saveFileUser { get { return _saveFileUser; } set { _saveFileUser = value; } }

	[ProtoMember(3)]
	public byte[] data { get { return _data; } set { _data = value; } }

	[ProtoMember(4)]
	public string versionNumber { get { return _versionNumber; } set { _versionNumber = value; } }

	[ProtoMember(5)]
	public DateTime timestamp { get { return _timestamp; } set { _timestamp = value; } }

	internal static void Serialize(ProtoWriter writer, ProtoSaveFile obj) { ProtoFields.Write(writer, obj); }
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
	/// Tag 6 follows the five fields that also appear, with other types in places, in
	/// ProtoSaveFile; there the user is identified by strings, here by the long userId.
	/// </summary>
	private long _additionalId;

	public ProtoSaveFileWithUserId()
	{
	}

	public ProtoSaveFileWithUserId(long userId, string userName, byte[] data, string versionNumber, DateTime timestamp, long additionalId)
	{
		_userId = userId;
		_userName = userName;
		_data = data;
		_versionNumber = versionNumber;
		_timestamp = timestamp;
		_additionalId = additionalId;
	}

	[ProtoMember(1)]
	public long userId { get { return _userId; } set { _userId = value; } }

	[ProtoMember(2)]
	public string userName { get { return _userName; } set { _userName = value; } }

	[ProtoMember(3)]
	public byte[] data { get { return _data; } set { _data = value; } }

	[ProtoMember(4)]
	public string versionNumber { get { return _versionNumber; } set { _versionNumber = value; } }

	[ProtoMember(5)]
	public DateTime timestamp { get { return _timestamp; } set { _timestamp = value; } }

	[ProtoMember(6)]
	public long additionalId { get { return _additionalId; } set { _additionalId = value; } }

	internal static void Serialize(ProtoWriter writer, ProtoSaveFileWithUserId obj) { ProtoFields.Write(writer, obj); }
}

[ProtoContract]
public class PublicDnsMessage
{
	/// <summary>
	/// The single string is carried as given; nothing here checks its format.
	/// </summary>
	private string _publicDns;

	public PublicDnsMessage()
	{
	}

	[ProtoMember(1)]
	public string publicDns { get { return _publicDns; } set { _publicDns = value; } }

	internal static void Serialize(ProtoWriter writer, PublicDnsMessage obj) { ProtoFields.Write(writer, obj); }
}

[ProtoContract]
public class PushNotificationIDMessage
{
	private string _pnId;

	private long _newUserId;

	public PushNotificationIDMessage()
	{
	}

	/// <summary>
	/// Sets only pnId; newUserId remains 0 until assigned.
	/// </summary>
	public PushNotificationIDMessage(string id)
	{
		_pnId = id;
	}

	[ProtoMember(1)]
	public string pnId { get { return _pnId; } set { _pnId = value; } }

	[ProtoMember(2)]
	public long newUserId { get { return _newUserId; } set { _newUserId = value; } }

	internal static void Serialize(ProtoWriter writer, PushNotificationIDMessage obj) { ProtoFields.Write(writer, obj); }
}
/// <summary>
/// Identifies the user by the userName string, whereas ReconnectWithId below carries a long userId;
/// this class has no convenience constructor.
/// </summary>
[ProtoContract]
public class Reconnect
{
	private string _userName;

	public Reconnect()
	{
	}

	[ProtoMember(1)]
	public string userName { get { return _userName; } set { _userName = value; } }

	internal static void Serialize(ProtoWriter writer, Reconnect obj) { ProtoFields.Write(writer, obj); }
}

[ProtoContract]
public class ReconnectWithId
{
	private long _userId;

	public ReconnectWithId()
	{
	}

	/// <summary>
	/// Stores the identifier exactly as passed; the parameterless constructor leaves userId at 0.
	/// </summary>
	public ReconnectWithId(long userId)
	{
		_userId = userId;
	}

	[ProtoMember(1)]
	public long userId { get { return _userId; } set { _userId = value; } }

	internal static void Serialize(ProtoWriter writer, ReconnectWithId obj) { ProtoFields.Write(writer, obj); }
}
