/*
 * An empty component: adding it to an object changes nothing.
 */
using UnityEngine;

public class Animation_alpha : MonoBehaviour
{
}
