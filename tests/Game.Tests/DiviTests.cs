/*
 * Each test plays the division scene from seed 1, with answers timed to the questions, and reads
 * the timestamped lines it printed. A one-error win saves a raised one_niveldivi, a two-error win
 * saves nothing, and losing the replay at the raised level saves it lower.
 */
using System.Text.RegularExpressions;
using Xunit;

// The division minigame (Calcula_divi), played as the start runs it. With seed 1 a fresh player plays level 10
// (5 right answers to win, 3 lives, divisors and quotients 2 to 5): 4 : 2, 9 : 3, 4 : 2, 12 : 4, 10 : 5, 10 : 2.
public class DiviTests
{
	/// <summary>
	/// Callers append the run's length in seconds and then their own timed steps.
	/// </summary>
	const string Divi = "--scene calcula_divi --seed 1 --seconds ";
	// right, wrong (9 : 3 answered 2), then four right
	const string GanaConUnError = " --at 3.53 --button 2 --at 8.07 --button 2 --at 12.60 --button 2 --at 17.13 --button 3"
		+ " --at 21.67 --button 2 --at 26.23 --button 5";

	// Every division shown from the given time on: the dividend is divisor times a whole quotient, both in the range.
	static void DivisionesEnteras(string p, float desde, int menor, int mayor)
	{
		// The search starts at the first line stamped with desde in two decimals and a space, so
		// 30 gives "30.00 ". Each "button dividend : divisor [" line after that point is matched.
		MatchCollection divisiones = Regex.Matches(p.Substring(p.IndexOf(desde.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + " ")), @"button (\d+) : (\d+) \[");
		Assert.NotEmpty(divisiones);
		foreach (Match m in divisiones)
		{
			int dividendo = int.Parse(m.Groups[1].Value), divisor = int.Parse(m.Groups[2].Value);
			// A zero remainder proves the quotient is whole. For example, 12 : 4 leaves 0 and
			// gives 3, which is inside 2 to 5.
			Assert.Equal(0, dividendo % divisor);
			Assert.InRange(divisor, menor, mayor);
			Assert.InRange(dividendo / divisor, menor, mayor);
		}
	}

	[Fact]
	public void ARightAndAWrongAnswerAreMarkedAndTheWinRaisesTheSavedLevelWithTwoPencils()
	{
		using (Juego j = new Juego())
		{
			// Thirty seconds cover all six answers and the win at 28.73.
			string p = j.Jugar(Divi + 30 + GanaConUnError);
			DivisionesEnteras(p, 0, 2, 5);
			Assert.Contains("3.53 sound acierto", p);
			Assert.Contains("3.53 on GUI_acertado", p);
			Assert.Contains("8.10 sound error", p);
			// The first lost life shows life_muerte3. In the replay test, the third lost life
			// shows life_muerte1.
			Assert.Contains("8.10 show life_muerte3", p);
			Assert.Contains("8.10 on GUI_perdido", p);
			Assert.Contains("28.73 on FeedbackWin", p);
			// One error earns lapiz2 but not lapiz3.
			Assert.Contains("on lapiz2", p);
			Assert.DoesNotContain("on lapiz3", p);
			Assert.Contains("28.73 prefs one_niveldivi = 2", p);
		}
	}

	[Fact]
	public void ReplayingAfterTheWinPlaysTheRaisedLevelAndLosingItLowersTheSavedLevel()
	{
		using (Juego j = new Juego())
		{
			// After the win, btn_repetir at 30 restarts the scene. Each of the three replay
			// answers costs a life, and the loss follows the third.
			string p = j.Jugar(Divi + 50 + GanaConUnError + " --at 30 --tap btn_repetir --at 34.57 --button 5 --at 40.13 --button 3"
				+ " --at 45.67 --button 5");
			Assert.Contains("30.00 scene Calcula_divi", p);
			// level 2: two answers, divisors and quotients 2 to 4, 3 lives
			Assert.Contains("30.03 log numero de botones2", p);
			// Starting the check at 30.00 leaves out the first game's level-10 divisions, whose
			// numbers may reach 5.
			DivisionesEnteras(p, 30, 2, 4);
			Assert.Contains("45.70 show life_muerte1", p);
			Assert.Contains("47.50 on FeedbackLose", p);
			Assert.Contains("47.50 prefs one_niveldivi = 1", p);
		}
	}

	[Fact]
	public void AWinWithTwoErrorsGivesOnePencilAndKeepsTheLevel()
	{
		using (Juego j = new Juego())
		{
			// The first two answers are wrong (4 for 4 : 2, 2 for 9 : 3). The next five are right,
			// and the fifth wins at 33.33.
			string p = j.Jugar(Divi + 35 + " --at 3.53 --button 4 --at 8.07 --button 2 --at 12.63 --button 2 --at 17.17 --button 3"
				+ " --at 21.73 --button 2"
				+ " --at 26.27 --button 5 --at 30.83 --button 4");
			Assert.Contains("33.33 on FeedbackWin", p);
			Assert.Contains("33.33 on lapiz1", p);
			Assert.DoesNotContain("on lapiz2", p);
			// No prefs line at all, so a two-error win leaves one_niveldivi as it was.
			Assert.DoesNotContain("prefs one_niveldivi", p);
		}
	}

	[Fact]
	public void WhenTheClockRunsOutTheAnswerCountsAsWrongAndANewDivisionComes()
	{
		using (Juego j = new Juego())
		{
			// No answer is given, so the first division's clock runs out at 18.23 and costs a
			// life.
			string p = j.Jugar(Divi + 22);
			Assert.Contains("18.23 log Se acabo tiempo", p);
			Assert.Contains("18.23 show life_muerte3", p);
			// Searching from 20.23 on shows that the next division, 9 : 3, has come.
			Assert.Contains("button 9 : 3 [", p.Substring(p.IndexOf("20.23 ")));
		}
	}
}
