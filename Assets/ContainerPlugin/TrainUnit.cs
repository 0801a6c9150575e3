/*
 * Defines a protobuf action for a unit training order: unit type and amount as bytes, a building
 * id, two flags and a timestamp.
 */
using System;
using ProtoBuf;
namespace ContainerPlugin;
[ProtoContract]
public class TrainUnit
{  
	/// <summary>
	/// The arguments come in a different order from the tags; for example, buildingId is the third
	/// argument but field 1.
	/// </summary>
	public TrainUnit(byte unitType, byte trainAmount, int buildingId, bool adding, bool isElite, DateTime timestamp)
	{
		this.unitType = unitType;
		this.trainAmount = trainAmount;
		this.buildingId = buildingId;
		this.adding = adding;
		this.isElite = isElite;
		this.timestamp = timestamp;
	}
	
	public TrainUnit()
	{}
	
	[ProtoMember(1)]
	public int buildingId {set;private get;}
	
	/// <summary>
	/// A byte caps the amount at 255. An unchecked cast of 300 from an int gives 44.
	/// </summary>
	[ProtoMember(2)]
	public byte trainAmount {set;private get;}

	[ProtoMember(3)]
	public byte unitType {set;private get;}

	[ProtoMember(4)]
	public bool adding {set;private get;}
	
	[ProtoMember(5)]
	public bool isElite {set;private get;}
	
	[ProtoMember(6)]
	public DateTime timestamp {set;private get;}

	internal static void Serialize(ProtoWriter writer, TrainUnit obj) { ProtoFields.Write(writer, obj); }
}
