public class SupplyFactory
{
}
