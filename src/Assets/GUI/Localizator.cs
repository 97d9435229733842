using UnityEngine;

// Pone el texto en el EasyFontTextMesh de su objeto.
public class Localizator : MonoBehaviour
{
	public void Localizar(string texto)
	{
		GetComponent<EasyFontTextMesh>().Text = texto;
	}
}
