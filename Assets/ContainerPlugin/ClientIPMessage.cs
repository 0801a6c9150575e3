/*
 * Wraps a client IP address string as a one-field protobuf message, storing the string as given
 * with no format check.
 */
using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]
public class ClientIPMessage
{
    string _clientIP;

    public ClientIPMessage() { }
    public ClientIPMessage(string clientIP)
    {
        _clientIP = clientIP;
    }

    [ProtoMember(1)]
    public string clientIP
    {
        get { return _clientIP; } set { _clientIP = value; }
    }

    internal static void Serialize(ProtoWriter writer, ClientIPMessage obj) { ProtoFields.Write(writer, obj); }
}
