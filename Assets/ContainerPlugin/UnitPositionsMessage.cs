/*
 * Defines a protobuf message of unit ids with short X and Y positions, all publicly readable and
 * writable.
 */
using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]
public class UnitPositionsMessage
{	
 	[ProtoMember(1)]
	public int[] unitIds;
	
	[ProtoMember(2)]
	public short[] positionsX
	{
		get; set;
	}
	
	[ProtoMember(3)]
	public short[] positionsY
	{
		get; set;
	}

	internal static void Serialize(ProtoWriter writer, UnitPositionsMessage obj) { ProtoFields.Write(writer, obj); }
}
