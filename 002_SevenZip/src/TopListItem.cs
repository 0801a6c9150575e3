public class TopListItem
{
}
