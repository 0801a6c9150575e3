/*
 * A Unity component whose only members are the Start and Update hooks.
 */
using UnityEngine;

public class SaveFileConverter : MonoBehaviour
{
    void Start()
    {
    }

    void Update()
    {
    }
}
