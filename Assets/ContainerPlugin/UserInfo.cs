/*
 * Defines a protobuf profile of one user: ids, names, rank, level, alliance status and a country
 * id, as fields 1 to 9.
 */
using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract] 
public class UserInfo
{
	[ProtoMember(1)]
	public long id {set;private get;}
	
	[ProtoMember(2)]
	public string name {set;private get;}
	
	[ProtoMember(3)]
	public long allianceID {set;private get;}
	
	[ProtoMember(4)]
	public long battleRank {set;private get;}
	
	[ProtoMember(5)]
	public string allianceName {set;private get;}
	
	/// <summary>
	/// Kept as a raw long rather than a DateTime, so any conversion happens outside this class.
	/// </summary>
	[ProtoMember(6)]
	public long shieldEndTimeTicks {set;private get;}
	
	[ProtoMember(7)]
	public long level {set;private get;}
	
	[ProtoMember(8)]
	public byte allianceStatus {set;private get;}
	
	[ProtoMember(9)]
    public string countryID { set; private get; }

	internal static void Serialize(ProtoWriter writer, UserInfo obj) { ProtoFields.Write(writer, obj); }
}
