/*
 * Describes one player reporting another: a name and long id for both the informer and the
 * reported player, plus the reported text, as protobuf fields 1 to 5.
 */
using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]
public class ReportPlayerMessage
{
	public ReportPlayerMessage ()
	{
	}
	
	/// <summary>
	/// Copies the five arguments into the matching properties without checking them.
	/// </summary>
	public ReportPlayerMessage(string informerName, long informerId, string reportedName, long reportedId, string reportedMessage)
	{
		this.informerName = informerName;
		this.informerId = informerId;
		this.reportedName = reportedName;
		this.reportedId = reportedId;
		this.reportedMessage = reportedMessage;
	}
	
	/// <summary>
	/// The setters are public but the getters private, so outside code can assign these values but
	/// cannot read them back.
	/// </summary>
	[ProtoMember(1)]
	public string informerName {set;private get;}
	
	[ProtoMember(2)]
	public long informerId {set;private get;}
	
	[ProtoMember(3)]
	public string reportedName {set;private get;}
	
	[ProtoMember(4)]
	public long reportedId {set;private get;}
	
	[ProtoMember(5)]
	public string reportedMessage {set;private get;}

	internal static void Serialize(ProtoWriter writer, ReportPlayerMessage obj) { ProtoFields.Write(writer, obj); }
}
