using ProtoBuf;
using System;

 /// <summary>
 /// An action code applied to a destroyable, identified by id.
 /// </summary>
 [ProtoContract]
public class DestroyableAction
{  
    int _id;
    int _destroyableAction;
    DateTime _timestamp;

    /// <summary>
    /// protobuf-net needs this parameterless constructor.
    /// </summary>
    public DestroyableAction() {}
    public DestroyableAction(int id, int destroyableAction, DateTime timestamp){}

    [ProtoMember(1)]
    public int id
    {
        set { }
    }

    [ProtoMember(2)]
    public int destroyableAction
    {
        set { }
    }

    /// <summary>
    /// DateTime uses protobuf-net's encoding.
    /// </summary>
    [ProtoMember(3)]
    public DateTime timestamp
    {
        set { }
    }
}
