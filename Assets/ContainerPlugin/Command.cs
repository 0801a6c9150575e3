/*
 * Sends a named command with one int parameter and a timestamp as a protobuf message.
 */
using ProtoBuf;
using System;
namespace ContainerPlugin;

 [ProtoContract]
public class Command
{
    string _name;
    int _parameter;
    DateTime _timestamp;

    public Command() {}
    /// <summary>
    /// Stores the three values as given, and name is not checked for null or content.
    /// </summary>
    public Command(string name, int parameter, DateTime timestamp)
    {
        _name = name;
        _parameter = parameter;
        _timestamp = timestamp;
    }

    /// <summary>
    /// Field 1 is the name, 2 the parameter and 3 the timestamp.
    /// </summary>
    [ProtoMember(1)]
    public string name
    {
        get { return _name; } set { _name = value; }
    }

    [ProtoMember(2)]
    public int parameter
    {
        get { return _parameter; } set { _parameter = value; }
    }

    [ProtoMember(3)]
    public DateTime timestamp
    {
        get { return _timestamp; } set { _timestamp = value; }
    }

    internal static void Serialize(ProtoWriter writer, Command obj) { ProtoFields.Write(writer, obj); }
}
