 /*
  * Wraps an int array of random seeds in a one-field protobuf message, and the array stays null
  * until set.
  */
 using ProtoBuf;
namespace ContainerPlugin;

[ProtoContract]
public class BaseLayoutRandomSeedsMessage
{
    int[] _randomSeeds;

    public BaseLayoutRandomSeedsMessage()
    {
    }

    [ProtoMember(1)]
    public int[] randomSeeds
    {
        get { return _randomSeeds; } set { _randomSeeds = value; }
    }

    internal static void Serialize(ProtoWriter writer, BaseLayoutRandomSeedsMessage obj) { ProtoFields.Write(writer, obj); }
}
