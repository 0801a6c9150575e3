using ProtoBuf;

/// <summary>
/// A null search string is not written, so the receiver sees the field as absent.
/// </summary>
[ProtoContract]
public class SearchAllianceAction
{	
	public SearchAllianceAction()
	{}
		
	public SearchAllianceAction(string searchString)
	{}
	
	[ProtoMember(1)]
	public string searchString {set;private get;}	
}
