/*
 * Records a unit type for a byte-sized slot, an adding flag and a timestamp as a protobuf message.
 */
using ProtoBuf;
using System;
namespace ContainerPlugin;

 [ProtoContract]
public class AllocateUnitAction
{  
 
    /// <summary>
    /// slot and unitType are bytes, so each holds only 0 to 255.
    /// </summary>
    byte _slot;
    byte _unitType;
    bool _adding;
    DateTime _timestamp;

    public AllocateUnitAction() { }
    /// <summary>
    /// Fills every field, while the parameterless constructor above leaves them for protobuf-net to
    /// set.
    /// </summary>
    public AllocateUnitAction(byte slot, byte unitType, bool adding, DateTime timestamp)
    {
        _slot = slot;
        _unitType = unitType;
        _adding = adding;
        _timestamp = timestamp;
    }

    [ProtoMember(1)]
    public byte slot
    {
        get { return _slot; } set { _slot = value; }
    }

    [ProtoMember(2)]
    public byte unitType
    {
        get { return _unitType; } set { _unitType = value; }
    }

    [ProtoMember(3)]
    public bool adding
    {
        get { return _adding; } set { _adding = value; }
    }

    [ProtoMember(4)]
    public DateTime timestamp
    {
        get { return _timestamp; } set { _timestamp = value; }
    }

    internal static void Serialize(ProtoWriter writer, AllocateUnitAction obj) { ProtoFields.Write(writer, obj); }
}
