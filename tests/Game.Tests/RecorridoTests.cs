/*
 * Drives whole runs through a Juego and asserts on the transcript that Jugar returns, whose lines
 * begin with the second at which a scene load, pref write or shown object happened. Jugador builds
 * the player each run here starts from, and later Jugar calls on the same Juego are what check the
 * saved values.
 */
using Xunit;

// The player's way from the start: the main menu's play loads the slot's saved progress (Singleton.CargarTodo), the
// wheel enters stage 1 and a level opens its game; what a game saves is what the next run reads.
public class RecorridoTests
{
	/// <summary>
	/// Seed 1 fixes the random choices, btn_play is tapped at 44 s and the planet at 46 s, and a
	/// level tapped at 49 s opens 1.43 s later, at 50.43.
	/// </summary>
	const string AlStage1 = "--seed 1 --at 44 --tap btn_play --at 46 --tap Planeta";

	/// <summary>
	/// Each pref is given as key=value and split on '='; a pair with no '=' throws
	/// IndexOutOfRangeException because Split returns one element.
	/// </summary>
	static Juego Jugador(params string[] prefs)
	{
		Juego j = new Juego();
		j.Poner("one_edad", "7");
		j.Poner("ultimoslot", "1");
		foreach (string p in prefs) j.Poner(p.Split('=')[0], p.Split('=')[1]);
		return j;
	}

	[Fact]
	public void TheSumsWonInStage1AreReadBackInTheNextRunAndOpenTheNextLevel()
	{
		using (Juego j = Jugador())
		{
			// --seconds 80 leaves time for the game to end: the last answer is at 70.03 and the
			// saves appear at 71.83, 1.80 s later.
			string p = j.Jugar(AlStage1 + " --seconds 80 --at 49 --tap sumas --at 54.60 --button 2 --at 59.73 --button 4 --at 64.87 --button 2"
				+ " --at 70.03 --button 3");
			Assert.Contains("50.43 scene Calcula_sumas", p);
			Assert.Contains("71.83 prefs one_estrellas1_2 = 3", p);
			Assert.Contains("71.83 prefs one_nivelsuma = 2", p);
			// The second run only taps screen3, so the sum level 2 and the load of nivel1_3 can
			// come only from what the first run saved.
			p = j.Jugar(AlStage1 + " --seconds 52 --at 49 --tap screen3");
			Assert.Equal(2, Singleton.GetInstance().GetNivelSumas());
			Assert.Contains("50.43 load nivel1_3", p);
		}
	}

	[Fact]
	public void ARunnerLevelWithoutItsOwnLayoutWonFromStage1SavesItsStars()
	{
		using (Juego j = Jugador("one_estrellas1_1=1", "one_estrellas1_2=1", "one_estrellas1_3=1", "one_estrellas1_4=1"))
		{
			string p = j.Jugar(AlStage1 + " --seconds 62 --at 49 --tap screen5 --at 54.7 --hit Tod Go --at 59.5 --hit Tod Final");
			Assert.Contains("50.43 scene nivel1_5", p);
			Assert.Contains("59.50 prefs one_estrellas1_5 = 1", p);
			Assert.Contains("61.00 on WinAnime", p);
		}
	}

	[Fact]
	public void SurviveAsksForSharpenersAndTheEpisodeForTheStarsOfLevel12()
	{
		using (Juego j = Jugador())
		{
			string p = j.Jugar("--seed 1 --seconds 50 --at 44 --tap btn_play --at 45 --tap ModoSurvive --at 46 --tap Episodio1");
			Assert.Contains("45.00 show necesitascuatro_cuatro", p);
			Assert.Contains("46.00 animate MensajeDebesSuperar: MensajeEpisodio", p);
			Assert.DoesNotContain("load nivel_survive", p);
			Assert.DoesNotContain("load stage1", p);
		}
		// A new Juego has its own prefs, so this half has the sharpeners and level 12 stars that
		// the first half lacked.
		using (Juego j = Jugador("one_sacapuntas=3", "one_estrellas1_12=2"))
		{
			string p = j.Jugar("--seed 1 --seconds 50 --at 44 --tap btn_play --at 45 --tap Episodio1");
			Assert.Contains("46.30 scene stage1", p);
			Assert.Equal(7, Singleton.GetInstance().FaseActual);
			// The saved sharpener count goes from 3 to 1 when ModoSurvive is tapped, and the
			// survive scene follows 3 s later.
			p = j.Jugar("--seed 1 --seconds 50 --at 44 --tap btn_play --at 45 --tap ModoSurvive");
			Assert.Contains("45.00 prefs one_sacapuntas = 1", p);
			Assert.Contains("48.00 scene nivel_survive", p);
		}
	}
}
