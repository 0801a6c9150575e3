/*
 * Pairs a destroyable object id with an int action code and a timestamp in a protobuf message laid
 * out like BuildingAction.
 */
using ProtoBuf;
using System;
namespace ContainerPlugin;

 [ProtoContract]
public class DestroyableAction
{  
    /// <summary>
    /// Both values are ints with no range limit here.
    /// </summary>
    int _id;
    int _destroyableAction;
    DateTime _timestamp;

    public DestroyableAction() {}
    /// <summary>
    /// Parameters map to fields 1, 2 and 3 in order, and values are not checked.
    /// </summary>
    public DestroyableAction(int id, int destroyableAction, DateTime timestamp)
    {
        _id = id;
        _destroyableAction = destroyableAction;
        _timestamp = timestamp;
    }

    [ProtoMember(1)]
    public int id
    {
        get { return _id; } set { _id = value; }
    }

    [ProtoMember(2)]
    public int destroyableAction
    {
        get { return _destroyableAction; } set { _destroyableAction = value; }
    }

    [ProtoMember(3)]
    public DateTime timestamp
    {
        get { return _timestamp; } set { _timestamp = value; }
    }

    internal static void Serialize(ProtoWriter writer, DestroyableAction obj) { ProtoFields.Write(writer, obj); }
}
