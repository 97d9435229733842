// Stand-in for Unity's engine (UnityEngine): immediate-mode GUI, input, screen and time. The GUI draws nothing: each
// frame's buttons, labels and textures are collected and printed by the start; input comes from the start's events.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GUIStyle
	{
		public string name = "";
	}

	public static class GUI
	{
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
			if (pulsacion == null || !r.Contains(pulsacion.Value)) return false;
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
	}

	public enum TouchPhase { Began, Moved, Ended }
	public struct Touch
	{
		public Vector2 position { get; internal set; }
		public TouchPhase phase { get; internal set; }
	}

	/// <summary>
	/// Only these six keys exist in this stub, while Unity's KeyCode has many more.
	/// </summary>
	public enum KeyCode { Space, Escape, A, L, LeftArrow, RightArrow }

	public static class Input
	{
		internal static Vector3 raton;
		internal static bool[] abajo = new bool[3], arriba = new bool[3], pulsado = new bool[3];
		internal static List<Touch> toques = new List<Touch>();
		internal static HashSet<KeyCode> teclasAbajo = new HashSet<KeyCode>();
		public static bool simulateMouseWithTouches = true;
		public static Vector3 mousePosition { get { return raton; } }
		public static bool GetMouseButtonDown(int b) { return abajo[b]; }
		public static bool GetMouseButtonUp(int b) { return arriba[b]; }
		public static bool GetMouseButton(int b) { return pulsado[b]; }
		public static int touchCount { get { return toques.Count; } }
		public static Touch GetTouch(int i) { return toques[i]; }
		public static bool GetKeyDown(KeyCode k) { return teclasAbajo.Contains(k); }
	}

	public static class Screen
	{
		/// <summary>
		/// The screen size is fixed at 1024 by 768 here, while in Unity it is the real window's.
		/// </summary>
		public static int width = 1024, height = 768;
	}

	public static class Time
	{
		internal const float Paso = 1f / 30f;
		public static float timeScale = 1f;
		public static float time { get; internal set; }
		/// <summary>
		/// Here deltaTime is always 1/30 s times timeScale, unlike Unity, where it is the measured
		/// length of the last frame.
		/// </summary>
		public static float deltaTime { get { return Paso * timeScale; } }
		public static float realtimeSinceStartup { get; internal set; }
	}
}
