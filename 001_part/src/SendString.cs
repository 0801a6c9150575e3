using ProtoBuf;

/// <summary>
/// This has no argument constructor, so the field can only be filled by setting the property.
/// </summary>
[ProtoContract]
public class SendString
{	
	public SendString()
	{}
	
	[ProtoMember(1)]
	public string name {set;private get;}	
}
