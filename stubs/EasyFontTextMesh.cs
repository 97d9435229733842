// Stand-in for the EasyFontTextMesh asset (a text mesh drawn with a bitmap font): only its Text, printed as text.
using UnityEngine;

public class EasyFontTextMesh : Component
{
	string _text = "";
	public string Text
	{
		get { return _text; }
		set { if (_text != value) { _text = value; Motor.Escribir("text " + name + ": " + value); } }
	}
}
