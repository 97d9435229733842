using UnityEngine;

// Pone el texto en el EasyFontTextMesh de su objeto. Los textos por idioma venían de Resources "XML/cadenas"
// (ContenedorCadenas), que no está en el proyecto: queda el texto que le dan, en español, sea cual sea el idioma.
public class Localizator : MonoBehaviour
{
	public void Localizar(string texto)
	{
		GetComponent<EasyFontTextMesh>().Text = texto;
	}
}
