/*
 * Lets a building be dragged into place in an editor. When a drag starts, it stores the building
 * id in EditorHandler and asks the EditorController whether that building's limit is reached. Each
 * drag move checks that the building is on the ground, and OnDrag snaps it onto any
 * self-destruction object directly below. Release either shows a self-destruction error or deploys
 * the building and shrinks it away. Every handler uses editorController, which Start assigns, so
 * Start must run first.
 */
using UnityEngine;

public class DragDropBuilding : UIDragDropItem
{
    // Custom handling of drag and drop items
    EditorController editorController;

    private int buildingId;
    private Ray ray;
    private RaycastHit hit;
    private bool selfDestructionStarted = false;
    private float positionChange;

    protected override void Start()
    {
        base.Start();

        // If no object carries the mediator tag, or that object has no EditorController, this line
        // throws and the handlers below have no controller.
        editorController = GameObject.FindGameObjectWithTag(Tags.mediatorTag).GetComponent<EditorController>();
        buildingId = GetComponent<BuildingScript>().buildingId;
    }

    /// <summary>
    /// The building is deployed at its current world position and rotation. The 0.25 second destroy
    /// delay matches the tween length, so the shrink can finish before the object goes.
    /// </summary>
    private void DeployBuilding()
    {
        // Deploy building
        editorController.DeployBuilding(buildingId, transform.position, transform.rotation);

        // Destroy self in 1/4 second, after animation.
        TweenScale.Begin(gameObject, 0.25f, new Vector3(0.01f, 0.01f, 0.01f));
        Destroy(gameObject, 0.25f);
    }

    protected override void OnDragDropStart()
    {
        // The shared static id is set before the base drag start runs.
        EditorHandler.currentBuildingId = buildingId;
        editorController.CheckIfBuildingLimitReached(buildingId);

        base.OnDragDropStart();
    }

    protected override void OnDragDropRelease(GameObject surface)
    {
        base.OnDragDropRelease(surface);

        // This flag comes from the last OnDrag, and it wins over a valid surface. Dropping onto
        // nothing does nothing here.
        if (selfDestructionStarted)
        {
            editorController.ShowErrorMessageSelfDestruction();
        }

        // Deploy building on actual position on collission with surface
        else if (surface != null)
        {
            DeployBuilding();
        }
    }

    private void OnDrag(Vector2 delta)
    {
        if (editorController.IsEditorMode())
        {
            // Nothing is tested while the item is disabled or outside a scroll view.
            if (isActiveAndEnabled && enabled && scrollView != null)
            {
                ray = UICamera.currentCamera.ScreenPointToRay(Input.mousePosition);

                if (Physics.Raycast(ray, out hit, Mathf.Infinity))
                {
                    if (!EditorHandler.limitOfBuildingsUsed)
                    {
                        Ray ray = new Ray(transform.position, Vector3.down);
                        // Every collider straight below is tested. RaycastAll results are not
                        // sorted by distance, so the flag is set when any hit is a self-destruction
                        // object.
                        RaycastHit[] hits = Physics.RaycastAll(ray);

                        // The flag is cleared on every test, so dragging away from a
                        // self-destruction object clears it.
                        selfDestructionStarted = false;
                        foreach (RaycastHit hit in hits)
                        {
                            if (hit.collider.gameObject.tag == Tags.selfDestruction)
                            {
                                selfDestructionStarted = true;
                                // positionChange only ever grows in this class, so it carries over
                                // between drags. For example, Mouse Y values of 0.2 and then 0.3
                                // lift the building 0.5 above the hit object.
                                positionChange += Input.GetAxis("Mouse Y");
                                gameObject.transform.position = hit.transform.position +
                                    new Vector3(0, positionChange, 0);
                            }
                        }
                    }
                }
            }
        }
    }

    protected override void OnDragDropMove(Vector3 delta)
    {
        base.OnDragDropMove(delta);

        if (editorController.IsEditorMode())
        {
            // The error is raised on every move while the building is off the ground.
            if (!editorController.CheckIfOnGround(transform.position))
            {
                editorController.ShowErrorMessage("notOnGround");
            }
        }
    }
}
