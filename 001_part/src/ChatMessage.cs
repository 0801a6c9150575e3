using ProtoBuf;
/// <summary>
/// General chat line. Its tags 1 to 6 line up with AllianceChatMessage.
/// </summary>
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
    /// This overload takes no specialMessageType argument.
    /// </summary>
    public ChatMessage(string name, long id, string allianceName, long allianceId, string message) { }
	/// <summary>
	/// Alternative constructor that takes a single CSV string.
	/// </summary>
	public ChatMessage(string csv){}

    [ProtoMember(1)]
    public string name { set { } }

    [ProtoMember(2)]
    public long id { set { } }

    [ProtoMember(3)]
    public string allianceName { set { } }

    [ProtoMember(4)]
    public long allianceId { set { } }

    [ProtoMember(5)]
    public string message { set { } }

    /// <summary>
    /// An int field that defaults to 0 when absent from the message.
    /// </summary>
    [ProtoMember(6)]
    public int specialMessageType { set { } }

}
