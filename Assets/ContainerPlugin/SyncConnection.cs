/*
 * Defines a protobuf snapshot for a sync step: an int of sync data, three counters, a total unit
 * amount, an array of message receipts and two DateTime stamps.
 */
using System;
using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]
public class SyncConnection
{
	public SyncConnection()
	{}
	
	/// <summary>
	/// The parameter order differs from the tag order. For example, currentTime is the seventh
	/// argument but field 2, so match by name, not position, when adding members.
	/// </summary>
	public SyncConnection(int syncData,
		int coins,
		int supplies,
		int medals,
		int totalUnitsAmount,
		int[] messageReceipts,
		DateTime currentTime,
		DateTime lastActivityTime)
	{
		this.syncData = syncData;
		this.coins = coins;
		this.supplies = supplies;
		this.medals = medals;
		this.totalUnitsAmount = totalUnitsAmount;
		this.messageReceipts = messageReceipts;
		this.currentTime = currentTime;
		this.lastActivityTime = lastActivityTime;
	}
	
	[ProtoMember(1)]
	public int syncData {set;private get;}
	
	[ProtoMember(2)]
	public DateTime currentTime {set;private get;}
	
	[ProtoMember(3)]
	public int coins {set;private get;}
	
	[ProtoMember(4)]
	public int supplies {set;private get;}
	
	[ProtoMember(5)]
	public int medals {set;private get;}	
	
	[ProtoMember(6)]
	public int totalUnitsAmount {set;private get;}
	
	/// <summary>
	/// Stored by reference from the constructor; a null array and an empty one are both accepted
	/// here.
	/// </summary>
	[ProtoMember(7)]
	public int[] messageReceipts {set;private get;}

	[ProtoMember(8)]
	public DateTime lastActivityTime{set;private get;}

	internal static void Serialize(ProtoWriter writer, SyncConnection obj) { ProtoFields.Write(writer, obj); }
}
