/*
 * Defines a protobuf action that wraps a single search string as field 1. The parameterless
 * constructor leaves it null.
 */
using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]
public class SearchAllianceAction
{	
	public SearchAllianceAction()
	{}
		
	public SearchAllianceAction(string searchString)
	{
		this.searchString = searchString;
	}
	
	[ProtoMember(1)]
	public string searchString {set;private get;}	

	internal static void Serialize(ProtoWriter writer, SearchAllianceAction obj) { ProtoFields.Write(writer, obj); }
}
