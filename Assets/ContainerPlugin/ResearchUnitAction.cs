/*
 * Defines a protobuf action that pairs an int unit type with a one-byte research type and a
 * timestamp.
 */
using System;
using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]
public class ResearchUnitAction
{
	public ResearchUnitAction()
	{}
		
	public ResearchUnitAction(int unitType, byte researchType, DateTime timestamp)
	{
		this.unitType = unitType;
		this.researchType = researchType;
		this.timestamp = timestamp;
	}
	
	[ProtoMember(1)]
	public int unitType{set;private get;}
	
	/// <summary>
	/// A byte holds only 0 to 255, so a caller passing a wider int must cast it first.
	/// </summary>
	[ProtoMember(2)]
	public byte researchType{set;private get;}
	
	[ProtoMember(3)]
	public DateTime timestamp{set;private get;}

	internal static void Serialize(ProtoWriter writer, ResearchUnitAction obj) { ProtoFields.Write(writer, obj); }
}
