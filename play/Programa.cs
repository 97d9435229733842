// The start: reads the scene list and the player's events, then runs the game on the engine stand-in (stubs/).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;

public static class Programa
{
	public static int Main(string[] args) { return Ejecutar(args, Console.Out); }

	/// <summary>
	/// Reads the arguments left to right, then loads the scene list and hands everything to Motor.
	/// Options such as --scene, --seconds, --seed and --prefs set one value each. Event options
	/// take one value, or two for --drag and --hit, and are stamped with the time of the latest
	/// --at. For example, "--at 2 --click Play --at 3.5 --drag a b" gives a click at 2 with data
	/// [Play] and a drag at 3.5 with data [a, b].
	/// </summary>
	public static int Ejecutar(string[] args, TextWriter salida)
	{
		string escena = null, prefs = "prefs.txt";
		float segundos = 10f, momento = 0f;
		int semilla = 1;
		List<Evento> eventos = new List<Evento>();
		try
		{
			for (int i = 0; i < args.Length; i++)
			{
				string a = args[i];
				switch (a)
				{
					case "--scene": escena = args[++i]; break;
					case "--seconds": segundos = Numero(args[++i]); break;
					case "--seed": semilla = int.Parse(args[++i], CultureInfo.InvariantCulture); break;
					case "--prefs": prefs = args[++i]; break;
					// The time applies to every event option after it, until the next --at; events
					// given before any --at get time 0.
					case "--at": momento = Numero(args[++i]); break;
					case "--click": case "--button": case "--tap": case "--swipe": case "--key":
						// Substring(2) drops the leading "--", so the event's Tipo is "click",
						// "key" and so on.
						eventos.Add(new Evento { Tiempo = momento, Tipo = a.Substring(2), Datos = new[] { args[++i] } });
						break;
					case "--drag": case "--hit":
						eventos.Add(new Evento { Tiempo = momento, Tipo = a.Substring(2), Datos = new[] { args[++i], args[++i] } });
						break;
					default: throw new FormatException("unknown argument " + a);
				}
			}
		}
		catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is OverflowException)
		{
			// Reading args[++i] past the end throws IndexOutOfRangeException, which is reported as
			// a missing value. A bad number or seed reports its own message. Either way the run
			// stops with code 2, before any scene is read.
			salida.WriteLine(e is IndexOutOfRangeException ? "the last argument wants a value" : e.Message);
			return 2;
		}
		// escenas.txt is looked up next to the program, not in the working directory.
		Motor.Escenas = Escenas(Path.Combine(AppContext.BaseDirectory, "escenas.txt"));
		Motor.Salida = salida;
		return Motor.Ejecutar(escena, segundos, semilla, prefs, eventos);
	}

	static float Numero(string texto)
	{
		float f;
		// The invariant culture makes "1.5" read with a dot, whatever the machine's locale.
		if (!float.TryParse(texto, NumberStyles.Float, CultureInfo.InvariantCulture, out f)) throw new FormatException("not a number: " + texto);
		return f;
	}

	/// <summary>
	/// Each "scene" line starts one or more scenes. Each later line up to the next "scene" either
	/// names an absent object ("-name") or describes an object. The description is words before ':'
	/// and scripts after it. Blank lines and lines starting with '#' are skipped.
	/// </summary>
	static List<Escena> Escenas(string archivo)
	{
		List<Escena> escenas = new List<Escena>();
		foreach (string bruta in File.ReadAllLines(archivo))
		{
			string linea = bruta.Trim();
			if (linea == "" || linea.StartsWith("#")) continue;
			if (linea.StartsWith("scene "))
			{
				// The names after the first play its objects: levels whose own layout is lost.
				string[] nombres = linea.Substring(6).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				Escena propia = new Escena { Nombre = nombres[0] };
				escenas.Add(propia);
				// The extra scenes get the same list objects as the first one, so every object and
				// "-" line that follows is added to all of them.
				for (int n = 1; n < nombres.Length; n++) escenas.Add(new Escena { Nombre = nombres[n], Objetos = propia.Objetos, Ausentes = propia.Ausentes });
				continue;
			}
			Escena escena = escenas[escenas.Count - 1];
			if (linea.StartsWith("-")) { escena.Ausentes.Add(linea.Substring(1).Trim()); continue; }
			int dos = linea.IndexOf(':');
			// Without ':' the whole line is the head and the object has no scripts.
			string cabeza = dos < 0 ? linea : linea.Substring(0, dos), cola = dos < 0 ? "" : linea.Substring(dos + 1);
			ObjetoEscena o = new ObjetoEscena();
			foreach (string parte in Partes(cabeza))
			{
				// "@1.5,2" gives position (1.5, 2, 0): a missing z is 0.
				if (parte.StartsWith("@")) { string[] p = parte.Substring(1).Split(','); o.Posicion = new Vector3(Numero(p[0]), Numero(p[1]), p.Length > 2 ? Numero(p[2]) : 0); }
				else if (parte.StartsWith("#")) o.Etiqueta = parte.Substring(1);
				else o.Nombre = (o.Nombre == null ? "" : o.Nombre + " ") + parte;
			}
			if (o.Nombre.StartsWith("!")) { o.Inactivo = true; o.Nombre = o.Nombre.Substring(1); }
			int barra = o.Nombre.LastIndexOf('/');
			// "Menu/Panel/Boton" gives parent "Menu/Panel" and name "Boton". The barra > 0 test
			// keeps a leading slash in the name.
			if (barra > 0) { o.Padre = o.Nombre.Substring(0, barra); o.Nombre = o.Nombre.Substring(barra + 1); }
			foreach (string script in Partes(cola))
			{
				Dictionary<string, string> campos = new Dictionary<string, string>();
				int par = script.IndexOf('(');
				// "Script(a=1;b=2)" gives script "Script" with fields a→1 and b→2, trimmed. The
				// last character is dropped as the closing parenthesis. A repeated key keeps its
				// last value.
				if (par > 0)
					foreach (string c in script.Substring(par + 1, script.Length - par - 2).Split(';'))
						campos[c.Substring(0, c.IndexOf('=')).Trim()] = c.Substring(c.IndexOf('=') + 1).Trim();
				o.Componentes.Add(new KeyValuePair<string, Dictionary<string, string>>(par > 0 ? script.Substring(0, par) : script, campos));
			}
			escena.Objetos.Add(o);
		}
		return escenas;
	}

	// Words split by spaces, but not inside parentheses: Script(f=a b) stays one word.
	static IEnumerable<string> Partes(string texto)
	{
		// hondo counts open parentheses, so spaces split words only at depth 0. The pass goes one
		// step past the end to flush the last word. The i > inicio test drops the empty words that
		// repeated spaces would give. For example, "A(x y)  B" yields "A(x y)" and "B".
		int hondo = 0, inicio = 0;
		for (int i = 0; i <= texto.Length; i++)
		{
			if (i < texto.Length && texto[i] == '(') hondo++;
			if (i < texto.Length && texto[i] == ')') hondo--;
			if (i == texto.Length || (texto[i] == ' ' && hondo == 0))
			{
				if (i > inicio) yield return texto.Substring(inicio, i - inicio);
				inicio = i + 1;
			}
		}
	}
}
