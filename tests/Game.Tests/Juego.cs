using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Runs the start as a player would, with its own PlayerPrefs file, and keeps what it printed.
public sealed class Juego : IDisposable
{
	/// <summary>
	/// Path.GetTempFileName creates the file empty, so every Juego starts as a new player. Dispose
	/// deletes it, and Poner can write to it before a run.
	/// </summary>
	public readonly string Prefs = Path.GetTempFileName();

	// The start's arguments as one line: "--scene calcula_sumas --seconds 30 --at 4.5 --button 2".
	public string Jugar(string argumentos)
	{
		StringWriter salida = new StringWriter();
		// The --prefs goes first, ahead of the caller's arguments. Arguments are split on single
		// spaces, so none may hold a space; RemoveEmptyEntries lets concatenated pieces leave
		// double spaces.
		Programa.Ejecutar(("--prefs " + Prefs + " " + argumentos).Split(' ', StringSplitOptions.RemoveEmptyEntries), salida);
		// Dropping "\r" lets the asserts that end in "\n" hold whatever line endings the writer
		// uses.
		string pantalla = salida.ToString().Replace("\r", "");
		// Every run fails on a reported error, or on a button or tap naming an object that is not
		// on the screen.
		Assert.DoesNotContain(" error in ", pantalla);
		Assert.DoesNotContain(": not on the screen", pantalla);
		return pantalla;
	}

	/// <summary>
	/// Only writes the file, so it must be called before Jugar for that run to read it.
	/// </summary>
	public void Poner(string clave, string valor) { File.AppendAllText(Prefs, clave + "=" + valor + "\n"); }

	public void Dispose() { File.Delete(Prefs); }
}
