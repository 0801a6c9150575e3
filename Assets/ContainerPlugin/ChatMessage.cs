/*
 * Holds a chat line as a protobuf message: sender name and id, alliance name and id, text and a
 * special-message type, filled from arguments or parsed from a comma-separated string.
 */
using ProtoBuf;
namespace ContainerPlugin;
[ProtoContract]
public class ChatMessage
{
    private string _name;
    private long _id;
    private string _allianceName;
    private long _allianceId;
    private string _message;
    private int _specialMessageType;

    public ChatMessage() { }
    /// <summary>
    /// Leaves specialMessageType at 0.
    /// </summary>
    public ChatMessage(string name, long id, string allianceName, long allianceId, string message)
    {
        _name = name;
        _id = id;
        _allianceName = allianceName;
        _allianceId = allianceId;
        _message = message;
    }
	/// <summary>
	/// Expects six comma-separated values in field order, so "Ann,5,Red,7,hi,0" gives name Ann, id
	/// 5, alliance Red, alliance id 7, message hi and type 0. Fewer than six parts throws
	/// IndexOutOfRangeException, non-numeric ids or type throw FormatException, and a comma inside
	/// the message shifts the later values.
	/// </summary>
	public ChatMessage(string csv)
	{
		string[] values = csv.Split(',');
		_name = values[0];
		_id = long.Parse(values[1]);
		_allianceName = values[2];
		_allianceId = long.Parse(values[3]);
		_message = values[4];
		_specialMessageType = int.Parse(values[5]);
	}

    [ProtoMember(1)]
    public string name { get { return _name; } set { _name = value; } }

    [ProtoMember(2)]
    public long id { get { return _id; } set { _id = value; } }

    [ProtoMember(3)]
    public string allianceName { get { return _allianceName; } set { _allianceName = value; } }

    [ProtoMember(4)]
    public long allianceId { get { return _allianceId; } set { _allianceId = value; } }

    [ProtoMember(5)]
    public string message { get { return _message; } set { _message = value; } }

    [ProtoMember(6)]
    public int specialMessageType { get { return _specialMessageType; } set { _specialMessageType = value; } }

	internal static void Serialize(ProtoWriter writer, ChatMessage obj) { ProtoFields.Write(writer, obj); }
}
