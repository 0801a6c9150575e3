using ProtoBuf;
using System;

 /// <summary>
 /// An action code applied to a building, identified by id.
 /// </summary>
 [ProtoContract]
public class BuildingAction
{  
    int _id;
    int _buildingAction;
    DateTime _timestamp;

    /// <summary>
    /// protobuf-net needs this parameterless constructor.
    /// </summary>
    public BuildingAction() {}
    public BuildingAction(int id, int buildingAction, DateTime timestamp){}

    [ProtoMember(1)]
    public int id
    {
        set { }
    }

    [ProtoMember(2)]
    public int buildingAction
    {
        set { }
    }

    /// <summary>
    /// DateTime uses protobuf-net's own encoding.
    /// </summary>
    [ProtoMember(3)]
    public DateTime timestamp
    {
        set { }
    }
}
