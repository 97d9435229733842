using UnityEngine;

// Las instrucciones de la zona de mates: al pulsar play se quitan.
public class stage_animacionmates : MonoBehaviour
{
	/// <summary>
	/// Deactivating the object hides the instruction panel together with all its children.
	/// </summary>
	public void EmpezarJuego()
	{
		gameObject.SetActive(false);
	}
}
