public class ReplayObject
{
}
