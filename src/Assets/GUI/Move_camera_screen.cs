/*
 * An empty component that gives no behaviour to its object.
 */
using UnityEngine;

public class Move_camera_screen : MonoBehaviour
{
}
