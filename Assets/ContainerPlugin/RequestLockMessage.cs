/*
 * Defines a protobuf message with a user id and two flags, held in public fields with no explicit
 * constructor.
 */
using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]
public class RequestLockMessage
{		
	[ProtoMember(1)]
	public long userId;
	
	[ProtoMember(2)]
	public bool attacking;
	
	[ProtoMember(3)]
	public bool banned;

	internal static void Serialize(ProtoWriter writer, RequestLockMessage obj) { ProtoFields.Write(writer, obj); }
}
