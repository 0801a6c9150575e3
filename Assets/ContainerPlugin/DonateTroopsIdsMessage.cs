/*
 * Wraps an int array of ids as a one-field protobuf message, storing the array reference as passed
 * rather than a copy.
 */
using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]
public class DonateTroopsIdsMessage
{
    int [] _ids;

    public DonateTroopsIdsMessage(){
        
    }

    public DonateTroopsIdsMessage(int [] ids)
    {
        _ids = ids;
    }

    [ProtoMember(1)]
    public int [] ids
    {
        get { return _ids; } set { _ids = value; }
    }

    internal static void Serialize(ProtoWriter writer, DonateTroopsIdsMessage obj) { ProtoFields.Write(writer, obj); }
}
