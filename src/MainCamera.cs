/*
 * Each late frame, moves the camera to the followed object's position offset by height and
 * distance, with x pinned to zero.
 */
using UnityEngine;
public class MainCamera : MonoBehaviour
{
    public GameObject objectToFollow;
    public float height = 2;
    public float distance = -5;

    void LateUpdate()
    {
        if (objectToFollow == null)
        {
            return;
        }
        var pos = objectToFollow.transform.position;
        pos.x = 0;
        pos.y += height;
        pos.z += distance;
        transform.position = pos;

    }
}
