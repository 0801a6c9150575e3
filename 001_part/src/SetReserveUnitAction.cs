using ProtoBuf;

/// <summary>
/// Tags 1 and 2 match the constructor's argument order; keep them unchanged.
/// </summary>
[ProtoContract]
public class SetReserveUnitAction
{
	public SetReserveUnitAction()
	{}
		
	public SetReserveUnitAction(int buildingId, int unitType)
	{}
	
	[ProtoMember(1)]
	public int buildingId{set;private get;}
	
	[ProtoMember(2)]
	public int unitType{set;private get;}
}
