/*
 * Tracks a UI switch through five states, starting at None, and keeps the caller GameObject and a
 * second GameObject for activation.
 */
using UnityEngine;

public class UiRootSwitcher : MonoBehaviour
{

    enum UiSwitchState
    {
        None,
        DisableCaller,
        InstantiateNew,
        DestroyNew,
        EnableCaller
    }
    UiSwitchState currentState = UiSwitchState.None;


    public GameObject callerGameObjectForActivation; // GameObject to start coroutine this NOT GUI root
    private GameObject newGameObjectForActivation;


    void Update()
    {
    }

    public void Init(GameObject caller)
    {
    }

    public void ReturnToCaller()
    {
    }
}
