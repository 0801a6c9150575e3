/*
 * Defines a protobuf contract for one replayed command: an id, the fixed frame it belongs to, a
 * one-byte type, and open-ended int and float parameter arrays. Serialize hands the writer and the
 * object to ProtoFields.Write.
 */
using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]
public class ReplayCommandMessage
{
	/// <summary>
	/// Parameterless constructor, which protobuf-net uses to create the object before it fills the
	/// members on deserialization.
	/// </summary>
	public ReplayCommandMessage ()
	{
	}
	
	public ReplayCommandMessage(int commandId, 
		int fixedFrameNumber, 
		byte commandType, 
		int[] intParameters,
		float[] floatParameters)
	{
		// The arrays are stored by reference, not copied, so later changes to the caller's arrays
		// show up in this message.
		this.commandId = commandId;
		this.fixedFrameNumber = fixedFrameNumber;
		this.commandType = commandType;
		this.intParameters = intParameters;
		this.floatParameters = floatParameters;
	}
	
	[ProtoMember(1)]
	public int commandId {set;private get;}
	
	[ProtoMember(2)]
	public int fixedFrameNumber {set;private get;}
	
	[ProtoMember(3)]
	public byte commandType {set;private get;}
	
	[ProtoMember(4)]
	public int[] intParameters {set;private get;}
	
	[ProtoMember(5)]
	public float[] floatParameters {set;private get;}

	internal static void Serialize(ProtoWriter writer, ReplayCommandMessage obj) { ProtoFields.Write(writer, obj); }
}
