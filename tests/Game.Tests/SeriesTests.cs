using Xunit;

// The series minigame (Calcula_series), played as the start runs it. A fresh player plays level 26 (three answers, 5
// right to win, 2 lives); Llamada keeps the series level at 3 while the scene runs, so a win saves 5 and a loss 2.
// The answers are buttons without text, each with its number drawn on it: the player clicks them.
public class SeriesTests
{
	const string Series = "--scene calcula_series --seed 1 --seconds ";
	/// <summary>
	/// The three answer buttons at y 640, from left to right.
	/// </summary>
	const string Primera = " --click 178,640", Segunda = " --click 434,640", Tercera = " --click 690,640";

	[Fact]
	public void ARightAndAWrongAnswerAreMarkedAndTheWinSavesTheNextLevelWithTwoPencils()
	{
		using (Juego j = new Juego())
		{
			// 2 1 2 1 2 ? answered 1 (right), 4 4 4 4 4 ? answered 5 (wrong), then four right
			string p = j.Jugar(Series + 34 + " --at 3.53" + Primera + " --at 9.07" + Segunda + " --at 14.13" + Segunda
				+ " --at 19.67" + Tercera + " --at 25.23" + Tercera + " --at 30.77" + Segunda);
			// Numbers are drawn as textures with their rectangle, 130 px apart.
			Assert.Contains("texture operaciondibujo2 [100,350,110,110]", p);
			Assert.Contains("texture operaciondibujo1 [230,350,110,110]", p);
			Assert.Contains("3.53 sound acierto", p);
			Assert.Contains("3.53 on GUI_acertado", p);
			// the right answer takes the place of the question mark
			Assert.Contains("    texture operaciondibujo1 [750,350,110,110]", p);
			Assert.Contains("9.10 sound error", p);
			Assert.Contains("9.10 show life_muerte2", p);
			Assert.Contains("9.10 on GUI_perdido", p);
			Assert.Contains("32.10 on FeedbackWin", p);
			Assert.Contains("on lapiz2", p);
			Assert.DoesNotContain("on lapiz3", p);
			Assert.Contains("32.10 prefs one_nivelseries = 5", p);
		}
	}

	[Fact]
	public void TwoWrongAnswersLoseAndLowerTheSavedLevel()
	{
		using (Juego j = new Juego())
		{
			// Two wrong answers use up the 2 lives. Loss is logged at 8.60 and shown at 9.80.
			string p = j.Jugar(Series + 11 + " --at 3.53" + Segunda + " --at 8.57" + Segunda);
			Assert.Contains("8.60 log Has perdido", p);
			Assert.Contains("9.80 on FeedbackLose", p);
			Assert.DoesNotContain("on FeedbackWin", p);
			Assert.Contains("9.80 prefs one_nivelseries = 2", p);
		}
	}
}
