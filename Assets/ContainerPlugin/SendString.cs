/*
 * Defines a protobuf wrapper for one string. It has no constructor that takes the value, so
 * callers assign name directly.
 */
using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]
public class SendString
{	
	public SendString()
	{}
	
	[ProtoMember(1)]
	public string name {set;private get;}	

	internal static void Serialize(ProtoWriter writer, SendString obj) { ProtoFields.Write(writer, obj); }
}
