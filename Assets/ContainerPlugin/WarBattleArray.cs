/*
 * Defines a protobuf table of wars as eleven separate arrays: ids, timestamps, both players' ids,
 * names and ranks, plus winner, attacker and result points.
 */
using System;
using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]
public class WarBattleArray
{
	/// <summary>
	/// There is no constructor, so every array stays null until it is assigned.
	/// </summary>
	[ProtoMember(1)]
	public long[] WarID;
	
	[ProtoMember(2)]
	public DateTime[] timestamp;

	[ProtoMember(3)]
	public long[] player1;

	[ProtoMember(4)]
	public long[] player2;

	[ProtoMember(5)]
	public string[] player1Name;

	[ProtoMember(6)]
	public string[] player2Name;

	[ProtoMember(7)]
	public int[] winner; 
	
	[ProtoMember(8)]
	public int[] attacker;

	[ProtoMember(9)]
	public int[] resultPoints;

	[ProtoMember(10)]
	public int[] player1Rank;

	[ProtoMember(11)]
	public int[] player2Rank; 

	internal static void Serialize(ProtoWriter writer, WarBattleArray obj) { ProtoFields.Write(writer, obj); }
}
