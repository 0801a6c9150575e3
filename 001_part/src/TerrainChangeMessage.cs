using ProtoBuf;

[ProtoContract]
public class TerrainChangeMessage
{
	public TerrainChangeMessage()
	{}
		
	public TerrainChangeMessage(int id)
	{}
	
	[ProtoMember(1)]
	public int id {set;private get;}
}
