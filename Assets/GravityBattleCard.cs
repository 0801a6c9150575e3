using UnityEngine;

/// <summary>
/// A battle card told when it is used.
/// </summary>
public class GravityBattleCard : MonoBehaviour
{
	public bool used;

	public void OnCardUsed()
	{
		used = true;
	}
}
