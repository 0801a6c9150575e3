/*
 * Defines a protobuf request with an alliance flag, a localization id string and a DateTime stamp,
 * sent as fields 1 to 3.
 */
using ProtoBuf;
using System;
namespace ContainerPlugin;

[ProtoContract] 
public class RequestTopList
{
	public RequestTopList (){}
		
	/// <summary>
	/// The timeStamp parameter is stored in the timestamp property, which is field 3 on the wire.
	/// </summary>
	public RequestTopList(bool isAlliance, string localizationId, DateTime timeStamp) 
	{
		this.isAlliance = isAlliance;
		this.localizationId = localizationId;
		this.timestamp = timeStamp;
	}
	
	[ProtoMember(1)]
	public bool isAlliance {set;private get;}
	
	[ProtoMember(2)]
	public string localizationId {set;private get;}
	
	[ProtoMember(3)]
	public DateTime timestamp{set;private get;}

	internal static void Serialize(ProtoWriter writer, RequestTopList obj) { ProtoFields.Write(writer, obj); }
}
