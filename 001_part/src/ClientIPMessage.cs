using ProtoBuf;

/// <summary>
/// Carries the client's IP address as a string.
/// </summary>
[ProtoContract]
public class ClientIPMessage
{
    string _clientIP;

    /// <summary>
    /// protobuf-net needs this parameterless constructor.
    /// </summary>
    public ClientIPMessage() { }
    public ClientIPMessage(string clientIP) { }

    [ProtoMember(1)]
    public string clientIP
    {
        set{}
    }
}
