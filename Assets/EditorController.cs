using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Places what is dragged onto the field: units, spells and buildings. Each deploy is kept in
/// deployed and logged; the errors shown are kept in shownErrors.
/// </summary>
public class EditorController : MonoBehaviour
{
	public bool isDraggingInstantUnit;
	public bool isEditorMode = true;
	public int buildingLimit = int.MaxValue;
	public readonly List<string> deployed = new List<string>();
	public readonly List<string> shownErrors = new List<string>();

	void Record(string what, Vector3 position)
	{
		string line = what + " at " + position;
		deployed.Add(line);
		Debug.Log("Deployed " + line);
	}

	public void Deploy(Vector3 position, int slotNumber)
	{
		Record("slot " + slotNumber, position);
	}

	public void DeployEmpBomb(Vector3 position)
	{
		Record("EmpBombSpell", position);
	}

	public void DeployFireballSpell(Vector3 position)
	{
		Record("FireballSpell", position);
	}

	public void DeployUnitLightningSpell(Vector3 position)
	{
		Record("UnitLightningSpell", position);
	}

	public void DeployZombieTotem(Vector3 position)
	{
		Record("ZombieTotem", position);
	}

	public void DeployBuilding(int buildingId, Vector3 position, Quaternion rotation)
	{
		Record("building " + buildingId, position);
	}

	/// <summary>
	/// Marks the limit as used once as many buildings as buildingLimit stand deployed.
	/// </summary>
	public void CheckIfBuildingLimitReached(int buildingId)
	{
		EditorHandler.limitOfBuildingsUsed = deployed.Count >= buildingLimit;
	}

	public bool IsEditorMode()
	{
		return isEditorMode;
	}

	/// <summary>
	/// On the ground when a ray straight down from the position meets the field.
	/// </summary>
	public bool CheckIfOnGround(Vector3 position)
	{
		RaycastHit hit;
		return Physics.Raycast(new Ray(position + Vector3.up, Vector3.down), out hit, Mathf.Infinity, 1 << LayerMask.NameToLayer("LevelBackground"));
	}

	public void ShowErrorMessageSelfDestruction()
	{
		ShowErrorMessage("selfDestruction");
	}

	public void ShowErrorMessage(string errorKey)
	{
		shownErrors.Add(errorKey);
		Debug.Log("Error shown: " + errorKey);
	}
}
