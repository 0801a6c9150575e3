 using ProtoBuf;
 

/// <summary>
/// Groups named binary blobs with order numbers.
/// </summary>
[ProtoContract]
public class Container
{
    string[] _name;
    /// <summary>
    /// Jagged byte arrays are written as repeated bytes fields, one per inner array.
    /// </summary>
    byte[][] _data;
    int[] _orderNumber;

    public Container() {}
    public Container(string[] name, byte[][] data, int[] orderNumber) {}

    [ProtoMember(1)]
    public string[] name
    {
        set { }
    }

    [ProtoMember(2)]
    public byte[][] data
    {
        set { }
    }

	/// <summary>
	/// Empty arrays come back as null.
	/// </summary>
	[ProtoMember(3)]
    public int[] orderNumber
    {
        set { }
    }
}
