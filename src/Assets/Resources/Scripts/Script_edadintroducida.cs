/*
 * Builds a two-digit number that is typed one digit at a time into the string EdadAIntroducir. The
 * digits are mirrored in the CampoDecenas and CampoUnidades text fields, which Start finds by
 * name. AnadirDigito appends a digit, BorrarDigito clears everything, and GetEdad parses the
 * string. Update shows play while either stored digit is above zero.
 */
using UnityEngine;

public class Script_edadintroducida : MonoBehaviour {

	/// <summary>
	/// Holds the second digit typed; decenas holds the first. Typing a single 0 leaves both at 0,
	/// so play stays hidden.
	/// </summary>
	public int unidades;
	public int decenas;
	public GameObject play;

	private EasyFontTextMesh _campoEdadUnidades;
	private EasyFontTextMesh _campoEdadDecenas;
	private MeshRenderer _meshRendererUnidades;
	private MeshRenderer _meshRendererDecenas;
	
	public int edad;
	/// <summary>
	/// Starts as two spaces, so Trim().Length counts the digits typed: 0 before any, 1 after "  5",
	/// and 2 after "  57".
	/// </summary>
	public string EdadAIntroducir ="  ";

	void Start () 
	{
		_campoEdadUnidades = GameObject.Find ("CampoUnidades").GetComponent<EasyFontTextMesh> ();
		_campoEdadDecenas = GameObject.Find ("CampoDecenas").GetComponent<EasyFontTextMesh> ();

		_meshRendererUnidades = GameObject.Find ("CampoUnidades").GetComponent<MeshRenderer> ();
		_meshRendererDecenas = GameObject.Find ("CampoDecenas").GetComponent<MeshRenderer> ();
	}
	
	void Update () 
	{
		if (this.unidades > 0 || this.decenas > 0)
		{
			play.SetActive (true);
		}
		else
		{
			play.SetActive (false);
		}
	}

	public void BorrarDigito()
	{
		_campoEdadUnidades.Text = "-";
		_campoEdadDecenas.Text = "-";

		_meshRendererUnidades.enabled = false;
		_meshRendererDecenas.enabled = false;
			
		EdadAIntroducir = "  ";

		this.unidades = 0;
		this.decenas = 0;
	}

	public int GetEdad ()
	{
		// int.TryParse accepts leading spaces by default, so "  57" gives 57. With nothing typed
		// the parse fails and edad becomes 0.
		int.TryParse (EdadAIntroducir, out this.edad);
		return this.edad;
	}

	public void AnadirDigito(string cantidad)
	{

		if(EdadAIntroducir.Trim().Length > 0)
		{
			// A third digit is ignored once two digits are present.
			if(EdadAIntroducir.Trim().Length > 1)
			{
			}
			else
			{
				// On the second digit, the shown digit moves to the tens field and the new one
				// goes to units. Typing 5 then 7 shows 5 and 7, with decenas 5 and unidades 7.
				EdadAIntroducir = EdadAIntroducir+cantidad;
				unidades = int.Parse(cantidad);
				_campoEdadDecenas.Text = _campoEdadUnidades.Text;
				_campoEdadUnidades.Text = cantidad;

				_meshRendererDecenas.enabled = true;
			}
		}
		else
		{
			EdadAIntroducir = EdadAIntroducir+cantidad;
			decenas = int.Parse(cantidad);
			_campoEdadUnidades.Text = cantidad;

			_meshRendererUnidades.enabled = true;
		}
	}


}
