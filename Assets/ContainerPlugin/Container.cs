 /*
  * Bundles named binary payloads with order numbers into one protobuf message, kept as three
  * separate arrays of names, byte arrays and ints.
  */
 using ProtoBuf;
namespace ContainerPlugin;
 

[ProtoContract]
public class Container
{
    string[] _name;
    byte[][] _data;
    int[] _orderNumber;

    public Container() {}
    /// <summary>
    /// Keeps the passed arrays unchecked, so pairing entries by index relies on the caller giving
    /// equal lengths.
    /// </summary>
    public Container(string[] name, byte[][] data, int[] orderNumber)
    {
        _name = name;
        _data = data;
        _orderNumber = orderNumber;
    }

    [ProtoMember(1)]
    public string[] name
    {
        get { return _name; } set { _name = value; }
    }

    [ProtoMember(2)]
    public byte[][] data
    {
        get { return _data; } set { _data = value; }
    }

	[ProtoMember(3)]
    public int[] orderNumber
    {
        get { return _orderNumber; } set { _orderNumber = value; }
    }

	internal static void Serialize(ProtoWriter writer, Container obj) { ProtoFields.Write(writer, obj); }
}
