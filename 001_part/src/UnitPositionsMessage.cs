using ProtoBuf;

[ProtoContract]
public class UnitPositionsMessage
{	
 	/// <summary>
 	/// Positions are short arrays, so coordinates must fit within -32768 to 32767.
 	/// </summary>
 	[ProtoMember(1)]
	public int[] unitIds;
	
	[ProtoMember(2)]
	public short[] positionsX
	{
		set {}
	}
	
	[ProtoMember(3)]
	public short[] positionsY
	{
		set {}
	}
}
