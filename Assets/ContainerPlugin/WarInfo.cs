/*
 * Defines a protobuf message carrying one int war id as field 1.
 */
using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]
public class WarInfo
{
	[ProtoMember(1)]
	public int warId {set;private get;}

	internal static void Serialize(ProtoWriter writer, WarInfo obj) { ProtoFields.Write(writer, obj); }
}
