public class TexturePointsForReadBaseBlockMap
{
}
