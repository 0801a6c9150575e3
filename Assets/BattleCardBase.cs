using UnityEngine;

/// <summary>
/// A battle card in a slot of the battle screen.
/// </summary>
public class BattleCardBase : MonoBehaviour
{
	public enum CardType
	{
		NONE
	}

	public int slotNumber;
	public CardType cardType;
}
