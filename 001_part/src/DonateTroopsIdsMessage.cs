using ProtoBuf;

/// <summary>
/// Ids sent as one int array.
/// </summary>
[ProtoContract]
public class DonateTroopsIdsMessage
{
    int [] _ids;

    public DonateTroopsIdsMessage(){
        
    }

    /// <summary>
    /// Empty and null arrays look alike on the wire.
    /// </summary>
    public DonateTroopsIdsMessage(int [] ids){}

    [ProtoMember(1)]
    public int [] ids
    {
        set { }
    }
}
