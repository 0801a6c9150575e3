/*
 * Pairs a building id with an int action code and a timestamp in a protobuf message.
 */
using ProtoBuf;
using System;
namespace ContainerPlugin;

 [ProtoContract]
public class BuildingAction
{  
    int _id;
    /// <summary>
    /// Despite sharing the class name, this is only an int code, and its meaning is not fixed by
    /// this class.
    /// </summary>
    int _buildingAction;
    DateTime _timestamp;

    public BuildingAction() {}
    public BuildingAction(int id, int buildingAction, DateTime timestamp)
    {
        _id = id;
        _buildingAction = buildingAction;
        _timestamp = timestamp;
    }

    /// <summary>
    /// Field number 1 is the id, 2 the action code and 3 the timestamp.
    /// </summary>
    [ProtoMember(1)]
    public int id
    {
        get { return _id; } set { _id = value; }
    }

    [ProtoMember(2)]
    public int buildingAction
    {
        get { return _buildingAction; } set { _buildingAction = value; }
    }

    [ProtoMember(3)]
    public DateTime timestamp
    {
        get { return _timestamp; } set { _timestamp = value; }
    }

    internal static void Serialize(ProtoWriter writer, BuildingAction obj) { ProtoFields.Write(writer, obj); }
}
