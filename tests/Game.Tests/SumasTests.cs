/*
 * Plays the sums game, or its reto, at seed 1, alone or opened from stage1, and checks the
 * transcript and the prefs file that Juego.Prefs names. Guardado reads the last saved sum level
 * from that file, so after a replay it reflects the run's final write.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// The sums minigame, played at seed 1: the answers below are the right (or a wrong) button of each question.
public class SumasTests
{
	/// <summary>
	/// Four right answers 5.5 s apart; played from the start of a scene, they end in the win at
	/// 22.80 that the replay and pencil tests expect.
	/// </summary>
	const string Ganar = "--at 4.5 --button 2 --at 10.0 --button 4 --at 15.5 --button 2 --at 21.0 --button 3";

	/// <summary>
	/// Last with a predicate throws InvalidOperationException when no line starts with
	/// one_nivelsuma=, so the call also fails if no level was written.
	/// </summary>
	static string Guardado(Juego j)
	{
		return File.ReadAllLines(j.Prefs).Last(l => l.StartsWith("one_nivelsuma="));
	}

	[Fact]
	public void ARightAnswerIsAcertadoAWrongOneCostsALifeAndTheWinShowsTwoPencilsAndSavesTheLevelUp()
	{
		using (Juego j = new Juego())
		{
			string p = j.Jugar("--scene calcula_sumas --seed 1 --seconds 30 --at 4.5 --button 2 --at 10.0 --button 5 --at 15.5 --button 2"
				+ " --at 21.0 --button 3 --at 26.5 --button 4");
			Assert.Contains("4.50 log IaGame: ACERTADO", p);
			Assert.Contains("10.00 log IaGame: PERDIDO", p);
			Assert.Contains("10.00 show life_muerte3", p);
			// Every operand logged at the starting level lies between 1 and 3.
			Assert.All(Regex.Matches(p, @"log Operando[12](\d+)").Select(m => int.Parse(m.Groups[1].Value)), n => Assert.InRange(n, 1, 3));
			Assert.Contains("28.30 on FeedbackWin", p);
			Assert.Contains("on lapiz2", p);
			Assert.DoesNotContain("on lapiz3", p);
			Assert.Equal("one_nivelsuma=2", Guardado(j));
		}
	}

	[Fact]
	public void ALossLowersTheSavedLevelThatTheReplayReadBack()
	{
		using (Juego j = new Juego())
		{
			// The win writes 2 at 22.80; the replay at 24 then plays that level, and its three
			// wrong answers lead to the loss that writes 1 at 41.30.
			string p = j.Jugar("--scene calcula_sumas --seed 1 --seconds 42 " + Ganar + " --at 24 --tap repetir --at 28.5 --button 3"
				+ " --at 34 --button 3 --at 39.5 --button 6");
			Assert.Contains("22.80 prefs one_nivelsuma = 2", p);
			Assert.Contains("24.00 scene Calcula_sumas", p);
			Assert.Contains("39.50 log Has perdido", p);
			Assert.Contains("41.30 on FeedbackLose", p);
			Assert.Contains("41.30 prefs one_nivelsuma = 1", p);
			Assert.Equal("one_nivelsuma=1", Guardado(j));
		}
	}

	[Fact]
	public void TheClockCountsDownFromTheLevelsTimeAndRunningOutCostsALife()
	{
		using (Juego j = new Juego())
		{
			// With no answers, the clock reads 24 by 5.07 and the time runs out at 29.60, costing
			// a life.
			string p = j.Jugar("--scene calcula_sumas --seed 1 --seconds 30");
			Assert.Contains("4.03 material reloj_decenas: dos", p);
			Assert.Contains("5.07 material reloj_unidades: cuatro", p);
			Assert.Contains("29.60 log Se acabo tiempo", p);
			Assert.Contains("29.60 show life_muerte3", p);
		}
	}

	[Fact]
	public void InTheRetoTheLevelGoesUpEveryTwoRightAnswersTheRangeFollowsAndTwelveWinWithThePencils()
	{
		using (Juego j = new Juego())
		{
			string p = j.Jugar("--scene calcula_sumas_reto --seed 1 --seconds 67 " + Ganar + " --at 26.5 --button 5 --at 32 --button 5"
				+ " --at 37.5 --button 6 --at 43 --button 8"
				+ " --at 48.5 --button 7 --at 54 --button 8 --at 59.5 --button 4 --at 65 --button 6");
			Assert.Contains("4.53 material aciertos_unidades: uno", p);
			// Lines at 0.00 are skipped as the first display; the first two changes are at 10.43
			// and 21.43, 0.43 s after the second and fourth right answers.
			Assert.Equal(new[] { "10.43 material nivel_unidades: dos", "21.43 material nivel_unidades: tres" },
				p.Split('\n').Select(l => l.Trim()).Where(l => l.Contains("material nivel_unidades: ") && !l.StartsWith("0.00")).Take(2));
			Assert.Contains("23.00 log Operando14", p);
			// No win before the twelfth answer at 65.00; if no "65.00 " text exists, IndexOf gives
			// -1 and Substring throws.
			Assert.DoesNotContain("FeedbackWin", p.Substring(0, p.IndexOf("65.00 ")));
			Assert.Contains("66.80 on lapiz3", p);
			Assert.DoesNotContain("off lapiz", p);
		}
	}

	[Fact]
	public void ALevelWinKeepsThePencilsThatAGameStartedAloneHides()
	{
		using (Juego j = new Juego())
		{
			string p = j.Jugar("--scene stage1 --seed 1 --seconds 25 --at 0.5 --tap sumas --at 6.1 --button 2 --at 11.2 --button 4"
				+ " --at 16.3 --button 2 --at 21.4 --button 3");
			Assert.Contains("23.20 on lapiz3", p);
			Assert.DoesNotContain("off lapiz", p);
			// A second run on the same Juego starts the game alone: the pencils come on at 22.80
			// and go off 0.03 s later.
			p = j.Jugar("--scene calcula_sumas --seed 1 --seconds 25 " + Ganar);
			Assert.Contains("22.80 on lapiz3", p);
			Assert.Contains("22.83 off lapiz3", p);
		}
	}
}
