using System.Collections;
using UnityEngine;

public class DragDropBattleCard : MonoBehaviour
{
	public static readonly float dropTriggerDistance = 0; 		// The card drop area is now a small circle around the card so this is redundant.
	private Transform myTransform;								// The transform for this BattleCard
	
	private IsometricCameraJalvovik isometricCameraJalvovik;		// Used to get access to camera and camera offset.
	
	private bool pressStarted;									// If the mouse button has been pressed
	private Vector3 slotPosition;								// The local position the card stood at when the press began
	
	private Camera guiCamera;									// The camera that has the player GUI
	
	private int slotNumber;										// The slot this card is in
	
	private BattleCardBase.CardType cardType;					// The card type
	
	private GameObject cardParticleDragPrefab;					// The prefab to instantiate as card dra particle system/object
	private GameObject cardParticleDrag;						// The actual instance of the card drag particle
	
	public static float cardParticlePositionFactorFromCamera;	// The position of the spawned card drag particle, Moving it a bit closer to the camera, we get an effect as if it's "cradded" by the hand. (meaning smaller values moves it closer)
	
	private Ray ray;
	private RaycastHit hit;
	private int layerMask;
	
	public static float tweenTime = 0.15f;				// How fast the drag animation should complete
	public static float disableDelay = 0.2f;			// Disable the components after the animation has completed.

	public static bool useDebug = true;

	/// <summary>
	/// Slot number and card type are read once from BattleCardBase on the same object, so later
	/// changes to it are not seen here.
	/// </summary>
	void Awake ()
	{
		myTransform = transform;
		isometricCameraJalvovik = FindObjectOfType (typeof(IsometricCameraJalvovik)) as IsometricCameraJalvovik;
		guiCamera = ScreenPlayerGUI.getOrSetupSinglenton ().guiCamera;
		slotNumber = GetComponent<BattleCardBase>().slotNumber;
		cardType = GetComponent<BattleCardBase>().cardType;
		cardParticleDragPrefab = ResourceLoader.cardParticleDragPrefab;
	}
	
	void Start ()
	{
		// Only colliders on the LevelBackground layer count as a drop target for the raycasts
		// below.
		layerMask = 1 << LayerMask.NameToLayer("LevelBackground");
	}
	
	// This is called from the Animation Event in the animation the moves the card offscreen;
	// The animation event is called 0.5 seconds into the animation, which is the halfway point
	// and therefore the card is offscreen and we can then communicate further with the server
	// without damaging the fue.
	private void BattleCardUsed()
	{
		// The gravity card is told it was used before the object is destroyed, so its handler
		// still runs on a live object.
		if(GetComponent<GravityBattleCard>() != null)
		{
			GravityBattleCard gravityBattleCard = GetComponent<GravityBattleCard>();
			gravityBattleCard.OnCardUsed();
		}

		Destroy (cardParticleDrag);
		NGUITools.Destroy(gameObject);
	}

	/// <summary>
	/// Runs in this order: place the drop particle, notify core, start the exit tweens, then after
	/// tweenTime report the card to the server.
	/// </summary>
	private void ActivateCard(Vector3 position) 
	{
		// Instantiate particle at drop position
		if(cardParticleDragPrefab == null)
		{
			Debug.LogWarning("No card particle drag prefab found: " + cardParticleDragPrefab);
		}
		else
		{
			// Destroy the existing card particle if it exists. as it may have been reposioned.
			if(cardParticleDrag != null)
			{
				Destroy (cardParticleDrag);
			}

			cardParticleDrag = Instantiate (cardParticleDragPrefab, position, Quaternion.identity) as GameObject;
		}
		
		// Do not allow the card to be hovered and thus dragged.
		gameObject.GetComponent<DragDropBattleCard>().enabled = false;

		// Warn core so that it cn show a fadeout on bad cards
		CoreCommunicationHandler.warnThatCardIsDropped(cardType);

		// Animate card out screen
		TweenRotation.Begin(gameObject, tweenTime, Quaternion.Euler(0, 0, 6));
		// The card shrinks to 30% scale and 70% alpha over tweenTime.
		TweenScale.Begin(gameObject, tweenTime, new Vector3(0.3f, 0.3f, 0.3f));
		TweenAlpha.Begin(gameObject, tweenTime, 0.7f);

		// With the defaults the server call happens 0.15 s after the drop, and the widget is
		// hidden 0.2 s later, at 0.35 s.
		StartCoroutine (delay (tweenTime));
	}

	IEnumerator delay(float seconds)
	{
		yield return new WaitForSeconds(seconds);

		// The disable timer starts before the server call, so the widget is hidden on schedule
		// whatever that call does.
		StartCoroutine (disableCard (disableDelay));

		// When offline, the card only animates and hides, and nothing is sent.
		if (MessageHandler.isOnline ()) 
		{
			CoreCommunicationHandler.useBattleCard(cardType, slotNumber);
		}
	}
	
	IEnumerator disableCard(float seconds)
	{
		yield return new WaitForSeconds(seconds);

		gameObject.GetComponent<UIWidget>().enabled = false;
	}
	
	private void Drop()
	{
		if(useDebug)
		{
			Debug.Log ("DroppedCard, Number: " + slotNumber);
		}
		
		// UICamera.currentCamera is the camera that handled this touch. The ray reach scales with
		// zoom: cameraZoom 30 gives 60 units.
		ray = UICamera.currentCamera.ScreenPointToRay(UnityEngine.Input.mousePosition);
		
		if (Physics.Raycast(ray, out hit, isometricCameraJalvovik.cameraZoom * 2, layerMask))
		{
			ActivateCard(hit.point);
		}
		else
		{
			// Move away and back again
			TweenPosition.Begin(gameObject, 0.5f, slotPosition);
			
			// On a miss this component stays enabled, so the card can be dragged again. Only the
			// preview particle is removed.
			Destroy (cardParticleDrag);
		}
	}

	/// <summary>
	/// Ignored unless the press began on this card.
	/// </summary>
	private void OnDrag (Vector2 delta)
	{
		if(pressStarted)
		{				
			ray = UICamera.currentCamera.ScreenPointToRay(UnityEngine.Input.mousePosition);
			
			if (Physics.Raycast(ray, out hit, isometricCameraJalvovik.cameraZoom * 2, layerMask))
			{
				// Check if it's a new position
				if(cardParticleDrag == null || (cardParticleDrag.transform.position != hit.point))
				{
					// Instantiate particle at drop position
					if(cardParticleDragPrefab == null)
					{
						Debug.LogWarning("No card particle drag prefab found: " + cardParticleDragPrefab);
					}
					else
					{
						// Destroy the existing card particle if it exists. as it may have been reposioned.
						if(cardParticleDrag != null)
						{
							Destroy (cardParticleDrag);
						}
						
						cardParticleDrag = Instantiate (cardParticleDragPrefab, hit.point, Quaternion.identity) as GameObject;
					}
				}
			}
			
			// Applied even when the raycast misses, so the card keeps following the finger outside
			// the field.
			transform.localPosition += (Vector3)delta;
		}
	}
	
	private void OnPress (bool isPressed)
	{
		if(isPressed)
		{
			pressStarted = true;
			slotPosition = myTransform.localPosition;
		}
		else
		{
			// A release without a matching press on this card is ignored. The flag is cleared
			// after Drop so each press drops once.
			if(pressStarted)
			{
				Drop ();

				pressStarted = false;
			}
		}
	}
}
