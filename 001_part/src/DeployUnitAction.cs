 using ProtoBuf;
 using System;

 /// <summary>
 /// Deploys the unit held in a slot.
 /// </summary>
 [ProtoContract]
public class DeployUnitAction
{  
 
    int _slot;
    DateTime _timestamp;

    /// <summary>
    /// protobuf-net needs this parameterless constructor.
    /// </summary>
    public DeployUnitAction() {}
    public DeployUnitAction(int slot, DateTime timestamp){}

    [ProtoMember(1)]
    public int slot
    {
        set { }
    }

    /// <summary>
    /// DateTime uses protobuf-net's own encoding.
    /// </summary>
    [ProtoMember(2)]
    public DateTime timestamp
    {
        set { }
    }
	
}
