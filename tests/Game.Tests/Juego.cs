using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Runs the start as a player would, with its own PlayerPrefs file, and keeps what it printed.
public sealed class Juego : IDisposable
{
	public readonly string Prefs = Path.GetTempFileName();
	public string Pantalla = "";
	public int Codigo;

	public string Jugar(params string[] args)
	{
		StringWriter salida = new StringWriter();
		string[] todos = new string[args.Length + 2];
		todos[0] = "--prefs";
		todos[1] = Prefs;
		args.CopyTo(todos, 2);
		Codigo = Programa.Ejecutar(todos, salida);
		Pantalla = salida.ToString();
		Assert.DoesNotContain(" error in ", Pantalla);
		return Pantalla;
	}

	public void Poner(string clave, string valor) { File.AppendAllText(Prefs, clave + "=" + valor + "\n"); }

	public void Dispose() { File.Delete(Prefs); }
}
