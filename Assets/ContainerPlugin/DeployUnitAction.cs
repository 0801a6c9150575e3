 /*
  * Pairs an int slot with a timestamp as a two-field protobuf message.
  */
 using ProtoBuf;
 using System;
namespace ContainerPlugin;

 [ProtoContract]
public class DeployUnitAction
{  
 
    int _slot;
    DateTime _timestamp;

    public DeployUnitAction() {}
    /// <summary>
    /// Sets both fields, while the empty constructor leaves slot 0 and the timestamp
    /// DateTime.MinValue until protobuf-net or a setter fills them.
    /// </summary>
    public DeployUnitAction(int slot, DateTime timestamp)
    {
        _slot = slot;
        _timestamp = timestamp;
    }

    [ProtoMember(1)]
    public int slot
    {
        get { return _slot; } set { _slot = value; }
    }

    [ProtoMember(2)]
    public DateTime timestamp
    {
        get { return _timestamp; } set { _timestamp = value; }
    }
	

    internal static void Serialize(ProtoWriter writer, DeployUnitAction obj) { ProtoFields.Write(writer, obj); }
}
