using UnityEngine;

public class DragDropUnitSlot : MonoBehaviour
{
	private Transform myTransform;								// The transform for this DragDropUnitSlot

	private IsometricCameraJalvovik isometricCameraJalvovik;		// Used to get access to camera and camera offset.
	
	private bool pressStarted;									// If the mouse button has been pressed

	private Camera guiCamera;									// The camera that has the player GUI
	
	private int slotNumber;										// The slot this card is in
	public bool isDeployed = false;								// Keep track of slot contents to disallow second deployment
	
	private GameObject slotParticleDragPrefab;					// The particle to instantiate when dragging a card over the creation area
	private GameObject slotParticleDrag;						// The actual instance of the drag particle
	private ParticleSystem okParticleSystem;					// The okParticleSystem that is attached to slotParticleDragPrefab 
	private ParticleSystem notOkParticleSystem;					// The notOkParticleSystem that is attached to slotParticleDragPrefab

	private float slotParticlePositionFactorFromCamera;			// The position of the spawned slot drag particle, Moving it a bit closer to the camera, we get an effect as if it's "cradded" by the hand. 

	private Ray ray;
	private RaycastHit hit;
	private int layerMask;

	private GameObject dragDropUnitsGrid;						// The dragDropUnitsGrid that controls this script
	private DragDropUnitsGrid dragDropUnitsGridScript;			// The script itself
	
	void Awake ()
	{
		myTransform = transform;
		isometricCameraJalvovik = FindObjectOfType (typeof(IsometricCameraJalvovik)) as IsometricCameraJalvovik;
		guiCamera = ScreenPlayerGUI.getOrSetupSinglenton ().guiCamera;
		slotNumber = GetComponent<DragDropUnitSlotBase>().slotNumber;
		slotParticleDragPrefab = ResourceLoader.slotParticleDragPrefab;
		slotParticlePositionFactorFromCamera = 240.0f;
		// GameObject.Find only returns active objects. If the grid is missing, spell drops below
		// throw when they set doNotReactivateThisSlot.
		dragDropUnitsGrid = GameObject.Find("DragDropUnitsGrid");
        
        if (dragDropUnitsGrid == null)
        {
            Debug.Log("Did not find DragDropUnitsGrid!");
        }
        else
        {
            dragDropUnitsGridScript = dragDropUnitsGrid.GetComponent<DragDropUnitsGrid>();

            if (dragDropUnitsGridScript == null)
            {
                Debug.Log("Did not find DragDropUnitsGrid script!");
            }
        }
	}
	
	void Start ()
	{
		layerMask = 1 << LayerMask.NameToLayer("LevelBackground");
	}
	
	//Dropping a unit slot means deploying it
	private void DeployTroops()
	{
			Debug.Log ("Dropped slot, Number: " + slotNumber);

			ray = UICamera.currentCamera.ScreenPointToRay(Input.mousePosition);
			
			// The reach is cameraZoom * 2, the same as in OnDrag, so a drop lands where the
			// preview appeared.
			if (Physics.Raycast(ray, out hit, isometricCameraJalvovik.cameraZoom * 2, layerMask))
			{
				// Set the particle to the sucess particle
				if(okParticleSystem == null)
				{
					Debug.LogWarning("No ok particle system found: " + okParticleSystem);
				}
				else
				{
					okParticleSystem.enableEmission = true;
				}
					
				// Deploy the slot/unit
				Debug.Log ("Deploying slot/unit, Number: " + slotNumber);

				// Looked up by name on every drop. An absent "Editor" object throws here.
				EditorController editorController = GameObject.Find ("Editor").GetComponent<EditorController>();
        
				// get the name of the unit at slotNumber
				string unitName = WebplayerMaterialsReferenceSingleton.instance.listedUnits.selectedUnit.units[slotNumber].unitName;

                Debug.Log("unit at slot (" + slotNumber + "): " + unitName);
                
                // Check for instant spells and launch them instead
				if(unitName.Equals("EmpBombSpell"))
				{
					editorController.isDraggingInstantUnit = true;
					editorController.DeployEmpBomb(hit.point);
					// A single int holds this, so only the most recent spell slot is remembered.
					dragDropUnitsGridScript.doNotReactivateThisSlot = slotNumber;
				}
				
				else if(unitName.Equals("FireballSpell"))
				{
					editorController.isDraggingInstantUnit = true;
					editorController.DeployFireballSpell(hit.point);
					dragDropUnitsGridScript.doNotReactivateThisSlot = slotNumber;
				}
					
				else if(unitName.Equals("UnitLightningSpell"))
				{
					editorController.isDraggingInstantUnit = true;
					editorController.DeployUnitLightningSpell(hit.point);
					dragDropUnitsGridScript.doNotReactivateThisSlot = slotNumber;
				}
				
				else if(unitName.Equals("ZombieTotem"))
				{
					editorController.isDraggingInstantUnit = true;
					editorController.DeployZombieTotem(hit.point);
					dragDropUnitsGridScript.doNotReactivateThisSlot = slotNumber;
				}

				else
				{
					// Normal units clear the instant flag and go through the slot-based deploy.
					editorController.isDraggingInstantUnit = false;
					editorController.Deploy(hit.point, slotNumber);
				}
			}
			else
			{
				Debug.Log ("Slot not dropped inside game field");
			}
			
			Destroy (slotParticleDrag);
	}
    
	private void Drop()
	{
		DeployTroops ();
		// Does nothing more
	}
	
	/// <summary>
	/// The particle is spawned at the first field hit of a drag and then left in place until
	/// DeployTroops destroys it.
	/// </summary>
	private void OnDrag (Vector2 delta)
	{
		if(pressStarted)
		{		
			ray = UICamera.currentCamera.ScreenPointToRay(Input.mousePosition);
			
			if (Physics.Raycast(ray, out hit, isometricCameraJalvovik.cameraZoom * 2, layerMask))
			{
				if(slotParticleDrag == null)
				{
					// Instantiate particle at drop position
					if(slotParticleDragPrefab == null)
					{
						Debug.LogWarning("No card particle drag prefab found: " + slotParticleDragPrefab);
					}
					else
					{
						Vector3 hitPoint = hit.point;
						
						// Instantiate the drag distance idnicator at the relative position
						slotParticleDrag = Instantiate (slotParticleDragPrefab, 
						                                hitPoint, 
						                                Quaternion.identity) as GameObject;
						
						// Last minute positioning
                        slotParticleDrag.transform.position = hitPoint;
						
						// Get the ParticleSystem so we can enable and disable it on mouse-feedback.
						okParticleSystem = slotParticleDrag.GetComponent<DragDropSlotParticleDragPrefabObject>().okParticleSystem;
						notOkParticleSystem = slotParticleDrag.GetComponent<DragDropSlotParticleDragPrefabObject>().notOkParticleSystem;
						
						// Check if the drop position is a valid position (meaning is spawning allowed at the position)
						Ray ray = new Ray(hitPoint, Vector3.down);
						RaycastHit[] hits = Physics.RaycastAll(ray);
                        
						// Display the not-ok indicator unless a spawn area is found below. This loop's
						// hit shadows the field; the hits come unsorted, so any of them may be the spawn area.
						if(notOkParticleSystem != null && okParticleSystem != null)
						{
							notOkParticleSystem.enableEmission = true;
							okParticleSystem.enableEmission = false;
						}
						foreach (RaycastHit hit in hits)
						{
							// If we find a spawn area
							if(hit.collider.gameObject.tag == Tags.spawnArea || hit.collider.gameObject.tag == Tags.graveTag)
							{
								// Display the ok indicator
								if(notOkParticleSystem != null && okParticleSystem != null)
								{
									notOkParticleSystem.enableEmission = false;
									okParticleSystem.enableEmission = true;
								}
							}
						}
					}
				}
			}
		}
    }
	
	private void OnPress (bool isPressed)
	{
		if(isPressed)
		{
			pressStarted = true;
		}
		else
		{
			// A release without a press on this slot is ignored. The flag resets after Drop so
			// each press deploys once.
			if(pressStarted)
			{
				Drop ();

				pressStarted = false;
			}
		}
	}
}
