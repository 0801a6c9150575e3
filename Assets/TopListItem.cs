/// <summary>
/// An empty class with no members beyond those of object.
/// </summary>
public class TopListItem
{
}
