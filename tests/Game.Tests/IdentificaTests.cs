/*
 * Plays calcula_identifica from seed 1. A wrong button sends One walking and a right one sends
 * Tod, and whichever hits Meta decides the game. A win with at most one error raises
 * one_nivelidentifica, a two-error win keeps it, and a loss lowers it.
 */
using Xunit;

public class IdentificaTests
{
	// Seed 1: the numbers are 2 (two pictures of one; buttons "1" and "2"), then 5 (buttons "4" and "5"), then 3.
	// Tod or One reaches the finish while running after an answer.
	[Fact]
	public void AWrongAndARightAnswerThenTodAtTheFinishShowTwoPencilsAndRaiseTheSavedLevel()
	{
		using (Juego j = new Juego())
		{
			// Button 1 is wrong for 2 and button 5 is right for 5, so the game has one error
			// before Tod reaches Meta.
			string p = j.Jugar("--scene calcula_identifica --seed 1 --seconds 14 --at 4.5 --button 1 --at 10.5 --button 5 --at 11.5 --hit Tod Meta");
			Assert.Contains("material Dibujacantidad1: uno", p);
			Assert.Contains("4.50 log One: WALK", p);
			Assert.Contains("10.50 log Tod: FIVE", p);
			Assert.Contains("on FeedbackWin", p);
			// Only lapiz3 is switched off, which leaves the two pencils the one error earns.
			Assert.Contains("12.80 off lapiz3", p);
			Assert.DoesNotContain("12.80 off lapiz2", p);
			Assert.Contains("prefs one_nivelidentifica = 2", p);
		}
	}

	[Fact]
	public void AfterAWinRepeatingAndLettingOneReachTheFinishLowersTheLevel()
	{
		using (Juego j = new Juego())
		{
			// The first game is won with no error and saves 2. After Repetir at 7, One reaching
			// Meta loses the game and saves 1.
			string p = j.Jugar("--scene calcula_identifica --seed 1 --seconds 15 --at 4.5 --button 2 --at 5.5 --hit Tod Meta --at 7 --tap Repetir"
				+ " --at 11.5 --button 4 --at 12.5 --hit One Meta");
			Assert.Contains("prefs one_nivelidentifica = 2", p);
			Assert.Contains("on FeedbackLose", p);
			Assert.Contains("prefs one_nivelidentifica = 1", p);
		}
	}

	[Fact]
	public void AWinWithTwoErrorsGivesOnePencilAndKeepsTheLevel()
	{
		using (Juego j = new Juego())
		{
			// Buttons 1 and 4 are wrong and 3 is right. Tod still wins, lapiz2 goes off, and no
			// level is saved.
			string p = j.Jugar("--scene calcula_identifica --seed 1 --seconds 20 --at 4.5 --button 1 --at 10.5 --button 4 --at 16.5 --button 3"
				+ " --at 17.5 --hit Tod Meta");
			Assert.Contains("on FeedbackWin", p);
			Assert.Contains("off lapiz2", p);
			Assert.DoesNotContain("prefs one_nivelidentifica", p);
		}
	}
}
