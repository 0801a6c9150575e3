/*
 * Defines a protobuf message naming a user by long id, together with two integer levels, as public
 * fields.
 */
using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]
public class RequestRandomEnemyMessage
{	
	[ProtoMember(1)]
	public long userId;
	
	[ProtoMember(2)]
	public int hqLevel;
	
	[ProtoMember(3)]
	public int battleRank;

	internal static void Serialize(ProtoWriter writer, RequestRandomEnemyMessage obj) { ProtoFields.Write(writer, obj); }
}
