using UnityEngine;

// El precio en el panel de compra (vacío: ninguno) y si se ofrece comprar.
public class GUICompra : MonoBehaviour
{
	public GUIStyle estilo_precio;
	public string precio = "";
	public bool permitirComprar;

	public void CambiarPrecio(string nuevoPrecio)
	{
		precio = nuevoPrecio;
	}

	public void PermitirComprar(bool permitir)
	{
		permitirComprar = permitir;
	}

	void OnGUI()
	{
		if (permitirComprar && precio != string.Empty)
		{
			GUI.Label(new Rect(Screen.width/2 - Screen.width/8, Screen.height/1.5f, Screen.width/4, Screen.height/8), precio, estilo_precio);
		}
	}
}
