using ProtoBuf;
using System;

 /// <summary>
 /// A named command with one int parameter.
 /// </summary>
 [ProtoContract]
public class Command
{
    string _name;
    int _parameter;
    DateTime _timestamp;

    /// <summary>
    /// protobuf-net needs this parameterless constructor.
    /// </summary>
    public Command() {}
    public Command(string name, int parameter, DateTime timestamp){}

    [ProtoMember(1)]
    public string name
    {
        set { }
    }

    [ProtoMember(2)]
    public int parameter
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
