/*
 * Defines a protobuf action linking a building id to a unit type, both plain ints.
 */
using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]
public class SetReserveUnitAction
{
	public SetReserveUnitAction()
	{}
		
	/// <summary>
	/// Assigns both values as given; neither is range-checked here.
	/// </summary>
	public SetReserveUnitAction(int buildingId, int unitType)
	{
		this.buildingId = buildingId;
		this.unitType = unitType;
	}
	
	[ProtoMember(1)]
	public int buildingId{set;private get;}
	
	[ProtoMember(2)]
	public int unitType{set;private get;}

	internal static void Serialize(ProtoWriter writer, SetReserveUnitAction obj) { ProtoFields.Write(writer, obj); }
}
