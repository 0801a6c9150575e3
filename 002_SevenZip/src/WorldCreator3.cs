public class WorldCreator3
{
}
