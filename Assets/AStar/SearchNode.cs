namespace AStar
{
	/// <summary>
	/// A node of the open list: its cost and the next node of MinHeap's list.
	/// </summary>
	public class SearchNode
	{
		public int CostCalculation;

		public SearchNode Next;
	}
}
