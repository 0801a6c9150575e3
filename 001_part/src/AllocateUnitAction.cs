using ProtoBuf;
using System;

 /// <summary>
 /// Adds a unit type to a slot or removes one from it.
 /// </summary>
 [ProtoContract]
public class AllocateUnitAction
{  
 
    byte _slot;
    byte _unitType;
    bool _adding;
    DateTime _timestamp;

    public AllocateUnitAction() { }
    public AllocateUnitAction(byte slot, byte unitType, bool adding, DateTime timestamp){}

    [ProtoMember(1)]
    public byte slot
    {
        set { }
    }

    [ProtoMember(2)]
    public byte unitType
    {
        set { }
    }

    /// <summary>
    /// With the default settings, false is not written, so a missing field reads as false.
    /// </summary>
    [ProtoMember(3)]
    public bool adding
    {
        set { }
    }

    /// <summary>
    /// DateTime uses protobuf-net's own encoding.
    /// </summary>
    [ProtoMember(4)]
    public DateTime timestamp
    {
        set { }
    }
}
