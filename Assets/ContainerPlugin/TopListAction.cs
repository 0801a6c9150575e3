/*
 * Defines a protobuf list of nine arrays holding names, ids, ranks, levels and alliance data as
 * fields 1 to 9, with no constructor.
 */
using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]	
public class TopListAction
{
	/// <summary>
	/// Each array is its own repeated field. Nothing in this class makes their lengths agree, so
	/// code reading them must not assume it.
	/// </summary>
	[ProtoMember(1)]
	public string[] names{set;private get;}
	
	[ProtoMember(2)]
	public long[] ids{set;private get;}
	
	[ProtoMember(3)]
	public int[] battleRanks{set;private get;}
	
	[ProtoMember(4)]
	public long[] allianceIds{set;private get;}
	
	[ProtoMember(5)]
	public int[] levels{set;private get;}
	
	[ProtoMember(6)]
	public string[] allianceNames{set; private get;}
	
	[ProtoMember(7)]
	public short[] allianceStatuses{set;private get;}
	
	[ProtoMember(8)]
	public short[] allianceFrames{set;private get;}
	
	[ProtoMember(9)]
	public short[] allianceBanners{set;private get;}

	internal static void Serialize(ProtoWriter writer, TopListAction obj) { ProtoFields.Write(writer, obj); }
}
