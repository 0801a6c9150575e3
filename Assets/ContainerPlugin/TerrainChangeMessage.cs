/*
 * Defines a protobuf message carrying a single int id as field 1, set either by the constructor or
 * through the setter.
 */
using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]
public class TerrainChangeMessage
{
	public TerrainChangeMessage()
	{}
		
	public TerrainChangeMessage(int id)
	{
		this.id = id;
	}
	
	[ProtoMember(1)]
	public int id {set;private get;}

	internal static void Serialize(ProtoWriter writer, TerrainChangeMessage obj) { ProtoFields.Write(writer, obj); }
}
