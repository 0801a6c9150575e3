public class OilWell
{
}
