using Xunit;

public class IdentificaTests
{
	// Seed 1: the first number is 2 (two pictures of one; buttons "1" and "2"), the second 5 (buttons "4" and "5").
	[Fact]
	public void ARightAndAWrongAnswerThenTodAtTheFinishShowTwoPencilsAndRaiseTheSavedLevel()
	{
		using (Juego j = new Juego())
		{
			string p = j.Jugar("--scene", "calcula_identifica", "--seed", "1", "--seconds", "16",
				"--at", "4.5", "--button", "2", "--at", "11", "--button", "4", "--at", "14", "--hit", "Tod", "Meta");
			Assert.Contains("material Dibujacantidad1: uno", p);
			Assert.Contains("4.50 log Tod: FIVE", p);
			Assert.Contains("11.00 log One: WALK", p);
			Assert.Contains("on FeedbackWin", p);
			Assert.Contains("off lapiz3", p);
			Assert.DoesNotContain("off lapiz2", p);
			Assert.Contains("prefs one_nivelidentifica = 2", p);
		}
	}

	[Fact]
	public void AfterAWinRepeatingAndLettingOneReachTheFinishLowersTheLevel()
	{
		using (Juego j = new Juego())
		{
			string p = j.Jugar("--scene", "calcula_identifica", "--seed", "1", "--seconds", "21",
				"--at", "2", "--hit", "Tod", "Meta", "--at", "4", "--tap", "Repetir", "--at", "6", "--hit", "One", "Meta");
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
			string p = j.Jugar("--scene", "calcula_identifica", "--seed", "1", "--seconds", "16",
				"--at", "4.5", "--button", "1", "--at", "10.5", "--button", "4", "--at", "13", "--hit", "Tod", "Meta");
			Assert.Contains("on FeedbackWin", p);
			Assert.Contains("off lapiz2", p);
			Assert.DoesNotContain("prefs one_nivelidentifica", p);
		}
	}
}
