/*
 * Defines a protobuf message that holds users as one string, not as an array.
 */
using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]
public class UserList
{
	[ProtoMember(1)]
	public string users {set;private get;}

	internal static void Serialize(ProtoWriter writer, UserList obj) { ProtoFields.Write(writer, obj); }
}
