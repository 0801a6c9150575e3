/*
 * Defines a protobuf action holding one string; the constructor's name parameter is stored in
 * saveName.
 */
using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]
public class SaveAsAction
{	
	public SaveAsAction()
	{}
		
	public SaveAsAction(string name)
	{
		this.saveName = name;
	}
	
	[ProtoMember(1)]
	public string saveName {set;private get;}	

	internal static void Serialize(ProtoWriter writer, SaveAsAction obj) { ProtoFields.Write(writer, obj); }
}
