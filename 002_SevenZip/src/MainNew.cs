public class MainNew
{
}
