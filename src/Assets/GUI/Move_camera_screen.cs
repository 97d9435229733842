using UnityEngine;

// La cámara de las pantallas de selección: quien la coge no le pide nada.
public class Move_camera_screen : MonoBehaviour
{
}
