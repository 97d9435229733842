// Stand-in for Unity's engine (UnityEngine): Application, scene loading, PlayerPrefs kept in a file, Debug.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	/// <summary>
	/// Unity's SystemLanguage has many more languages. This stub has only these nine, so a
	/// SYSTEM_LANGUAGE naming another one makes Enum.Parse throw.
	/// </summary>
	public enum SystemLanguage { English, Spanish, French, German, Italian, Portuguese, Chinese, Japanese, Unknown }

	public static class Application
	{
		// The device's language: the setting SYSTEM_LANGUAGE (English, Spanish, ...), else Spanish.
		public static SystemLanguage systemLanguage = (SystemLanguage)Enum.Parse(typeof(SystemLanguage), Environment.GetEnvironmentVariable("SYSTEM_LANGUAGE") ?? "Spanish", true);
		public static string loadedLevelName { get { return Motor.escenaActual == null ? "" : Motor.escenaActual.Nombre; } }
		public static int loadedLevel { get { return Motor.escenaActual == null ? -1 : Motor.Escenas.IndexOf(Motor.escenaActual); } }
		public static void LoadLevel(string nombre) { Motor.PedirEscena(nombre, null); }
		public static void LoadLevel(int indice)
		{
			if (indice < 0 || indice >= Motor.Escenas.Count) Motor.PedirEscena("#" + indice, null);
			else Motor.PedirEscena(Motor.Escenas[indice].Nombre, null);
		}
		public static void Quit() { Motor.Escribir("quit"); Motor.terminar = true; }
	}

	public class AsyncOperation : YieldInstruction
	{
		internal string escena;
		bool _permitir = true;
		public bool allowSceneActivation
		{
			get { return _permitir; }
			set
			{
				_permitir = value;
				if (value) Motor.PedirEscena(escena, this, true);
				else if (!value) Motor.Retener(this);
			}
		}
	}

	namespace SceneManagement
	{
		public static class SceneManager
		{
			public static AsyncOperation LoadSceneAsync(string nombre)
			{
				AsyncOperation op = new AsyncOperation { escena = nombre };
				Motor.PedirEscena(nombre, op);
				return op;
			}
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, string> valores = new Dictionary<string, string>();
		internal static string archivo;
		internal static bool sucio;

		internal static void Cargar(string ruta)
		{
			archivo = ruta;
			valores.Clear();
			if (ruta == null || !File.Exists(ruta)) return;
			foreach (string linea in File.ReadAllLines(ruta))
			{
				int i = linea.IndexOf('=');
				if (i > 0) valores[linea.Substring(0, i)] = linea.Substring(i + 1).Replace("\\n", "\n");
			}
		}
		public static void Save()
		{
			sucio = false;
			if (archivo == null) return;
			List<string> lineas = new List<string>();
			foreach (KeyValuePair<string, string> kv in valores) lineas.Add(kv.Key + "=" + kv.Value.Replace("\n", "\\n"));
			File.WriteAllLines(archivo, lineas);
		}
		static void Poner(string clave, string valor, string porDefecto)
		{
			string antes;
			if (!valores.TryGetValue(clave, out antes)) antes = porDefecto;
			valores[clave] = valor;
			// Unity's PlayerPrefs prints nothing on a change. This stub writes each changed value
			// to the run's output.
			if (antes != valor) Motor.Escribir("prefs " + clave + " = " + valor);
			sucio = true;
		}
		public static void SetInt(string clave, int valor) { Poner(clave, valor.ToString(CultureInfo.InvariantCulture), "0"); }
		public static void SetString(string clave, string valor) { Poner(clave, valor ?? "", ""); }
		public static int GetInt(string clave) { return GetInt(clave, 0); }
		public static int GetInt(string clave, int porDefecto)
		{
			string v;
			int i;
			return valores.TryGetValue(clave, out v) && int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : porDefecto;
		}
		public static string GetString(string clave) { return GetString(clave, ""); }
		public static string GetString(string clave, string porDefecto)
		{
			string v;
			return valores.TryGetValue(clave, out v) ? v : porDefecto;
		}
		public static bool HasKey(string clave) { return valores.ContainsKey(clave); }
		public static void DeleteKey(string clave)
		{
			if (valores.Remove(clave)) { Motor.Escribir("prefs " + clave + " deleted"); sucio = true; }
		}
	}

	public static class Debug
	{
		public static void Log(object mensaje) { Motor.Escribir("log " + mensaje); }
	}
}
