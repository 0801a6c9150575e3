using System;
using ProtoBuf;

/// <summary>
/// protobuf-net creates instances through the parameterless constructor.
/// </summary>
[ProtoContract]
public class ResearchUnitAction
{
	public ResearchUnitAction()
	{}
		
	public ResearchUnitAction(int unitType, byte researchType, DateTime timestamp)
	{}
	
	[ProtoMember(1)]
	public int unitType{set;private get;}
	
	[ProtoMember(2)]
	public byte researchType{set;private get;}
	
	/// <summary>
	/// DateTime relies on protobuf-net's own encoding, which other protobuf libraries may not read.
	/// </summary>
	[ProtoMember(3)]
	public DateTime timestamp{set;private get;}
}
