// Stand-in for Unity's engine (UnityEngine): immediate-mode GUI, input, screen and time. The GUI draws nothing: each
// frame's buttons, labels and textures are collected and printed by the start; input comes from the start's events.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GUIStyle
	{
		public string name = "";
		public int fontSize;
		public FontStyle fontStyle;
		public TextAnchor alignment;
		public bool wordWrap;
		public Font font;
		public GUIStyleState normal = new GUIStyleState(), hover = new GUIStyleState(), active = new GUIStyleState();
		public GUIStyle() { }
		public GUIStyle(GUIStyle otro) { name = otro.name; fontSize = otro.fontSize; alignment = otro.alignment; }
	}
	public class GUIStyleState
	{
		public Texture2D background;
		public Color textColor = Color.black;
	}
	public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
	public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }

	public static class GUI
	{
		public static Color color = Color.white;
		public static int depth;
		public static bool enabled = true;

		internal sealed class Elemento
		{
			public string tipo, texto;
			public Rect rect;
			public override string ToString() { return tipo + " " + texto + (tipo == "label" ? "" : " [" + rect + "]"); }
		}
		internal static List<Elemento> elementos = new List<Elemento>();
		internal static Vector2? pulsacion;

		static bool Boton(Rect r, string texto)
		{
			elementos.Add(new Elemento { tipo = "button", texto = texto, rect = r });
			if (pulsacion == null || !enabled || !r.Contains(pulsacion.Value)) return false;
			pulsacion = null;
			return true;
		}
		static string Texto(string texto, GUIStyle estilo)
		{
			if (!string.IsNullOrEmpty(texto)) return texto;
			return estilo != null && estilo.name != "" ? estilo.name : "(blank)";
		}
		public static bool Button(Rect r, string texto) { return Boton(r, Texto(texto, null)); }
		public static bool Button(Rect r, string texto, GUIStyle estilo) { return Boton(r, Texto(texto, estilo)); }
		public static bool Button(Rect r, Texture imagen) { return Boton(r, imagen == null ? "(blank)" : imagen.name); }
		public static bool Button(Rect r, Texture imagen, GUIStyle estilo) { return Boton(r, imagen != null ? imagen.name : Texto(null, estilo)); }
		public static void Label(Rect r, string texto) { Label(r, texto, null); }
		public static void Label(Rect r, string texto, GUIStyle estilo) { elementos.Add(new Elemento { tipo = "label", texto = texto, rect = r }); }
		public static void Label(Rect r, Texture imagen) { DrawTexture(r, imagen); }
		public static void DrawTexture(Rect r, Texture imagen) { elementos.Add(new Elemento { tipo = "texture", texto = imagen == null ? "(none)" : imagen.name, rect = r }); }
		public static void DrawTexture(Rect r, Texture imagen, ScaleMode modo) { DrawTexture(r, imagen); }
		public static void DrawTexture(Rect r, Texture imagen, ScaleMode modo, bool alfa) { DrawTexture(r, imagen); }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
	public struct Touch
	{
		public int fingerId { get; internal set; }
		public Vector2 position { get; internal set; }
		public Vector2 deltaPosition { get; internal set; }
		public TouchPhase phase { get; internal set; }
		public int tapCount { get; internal set; }
	}

	public enum KeyCode { None, Space, Escape, Return, A, D, L, S, W, LeftArrow, RightArrow, UpArrow, DownArrow, Menu }

	public static class Input
	{
		internal static Vector3 raton;
		internal static bool[] abajo = new bool[3], arriba = new bool[3], pulsado = new bool[3];
		internal static List<Touch> toques = new List<Touch>();
		internal static HashSet<KeyCode> teclasAbajo = new HashSet<KeyCode>(), teclas = new HashSet<KeyCode>();
		public static bool simulateMouseWithTouches = true;
		public static Vector3 mousePosition { get { return raton; } }
		public static bool GetMouseButtonDown(int b) { return abajo[b]; }
		public static bool GetMouseButtonUp(int b) { return arriba[b]; }
		public static bool GetMouseButton(int b) { return pulsado[b]; }
		public static int touchCount { get { return toques.Count; } }
		public static Touch GetTouch(int i) { return toques[i]; }
		public static Touch[] touches { get { return toques.ToArray(); } }
		public static bool GetKeyDown(KeyCode k) { return teclasAbajo.Contains(k); }
		public static bool GetKey(KeyCode k) { return teclas.Contains(k); }
		public static void ResetInputAxes() { }
	}

	public static class Screen
	{
		public static int width = 1024, height = 768;
		public static int sleepTimeout;
		public static bool autorotateToPortrait, autorotateToPortraitUpsideDown, autorotateToLandscapeLeft, autorotateToLandscapeRight;
		public static ScreenOrientation orientation;
	}
	public enum ScreenOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation }
	public static class SleepTimeout { public const int NeverSleep = -1; }

	public static class Time
	{
		internal const float Paso = 1f / 30f;
		public static float timeScale = 1f;
		public static float time { get; internal set; }
		public static float deltaTime { get { return Paso * timeScale; } }
		public static float unscaledDeltaTime { get { return Paso; } }
		public static float realtimeSinceStartup { get; internal set; }
		public static float timeSinceLevelLoad { get { return time - Motor.inicioEscena; } }
		public static int frameCount { get; internal set; }
	}
}
