/*
 * Plays the multiplication scene from seed 1. A right answer brings a bomb, and the test taps a
 * monster and then gives the Bomba hit that physics would. Hitting malo scores, hitting a bueno
 * does not, and a wrong answer costs a life. Levels are saved only when a game ends.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

public class MultiTests
{
	// A fresh player has no multiplication level (0): Multi_nivel plays it as level 10, tables 1 to 5 times 1 to 9.
	// The first time, the finger hint slows the game until the first bomb.
	[Fact]
	public void ARightAnswerLetsTheBombHitTheBadMonsterAndAWrongOneLosesALife()
	{
		using (Juego j = new Juego())
		{
			// Button 2 answers the first question right, and malo is hit at 8.6. Answering 12 at
			// 17.5 is wrong and costs the first life.
			string p = j.Jugar("--scene calcula_multi --seed 1 --seconds 19 --at 3.5 --button 2 --at 8.5 --tap malo --at 8.6 --hit malo Bomba"
				+ " --at 17.5 --button 12");
			MatchCollection ops = Regex.Matches(p, @"button (\d+) x (\d+) \[");
			Assert.NotEmpty(ops);
			Assert.All(ops, m => { Assert.InRange(int.Parse(m.Groups[1].Value), 1, 5); Assert.InRange(int.Parse(m.Groups[2].Value), 1, 9); });
			Assert.Contains("on dedo", p);
			Assert.Contains("8.60 log One muerte", p);
			Assert.Contains("material hitsconse: uno", p);
			Assert.Contains("prefs multiIniciado = Iniciado", p);
			Assert.Contains("17.50 show life_muerte3", p);
			// Nineteen seconds end no game, so no level is saved.
			Assert.DoesNotContain("nivelmulti", p);
		}
	}

	[Fact]
	public void AReturningPlayerGetsNoHintAndABombOnAGoodMonsterScoresNothing()
	{
		using (Juego j = new Juego())
		{
			// With Iniciado already saved, the finger hint is not shown.
			j.Poner("multiIniciado", "Iniciado");
			string p = j.Jugar("--scene calcula_multi --seed 1 --seconds 11 --at 3.5 --button 2 --at 4.6 --tap bueno1 --at 4.7 --hit bueno1 Bomba");
			Assert.DoesNotContain("on dedo", p);
			Assert.Contains("4.70 log One muerte", p);
			Assert.DoesNotContain("material hitsconse: uno", p);
			// The next question, 3 x 4, still comes after a good monster is hit.
			Assert.Contains("button 3 x 4 [", p);
		}
	}

	[Fact]
	public void AWinSavesTheLevelUpWithThreePencilsAndALossInTheReplaySavesItDown()
	{
		using (Juego j = new Juego())
		{
			// Five right answers, each followed by a hit on malo, win by 48.6. Repetir then
			// replays at level 2, where three answers end in a loss.
			string p = j.Jugar("--scene calcula_multi --seed 1 --seconds 67 --at 3.5 --button 2 --at 8.5 --tap malo --at 8.6 --hit malo Bomba"
				+ " --at 17.5 --button 16 --at 18.6 --tap malo --at 18.7 --hit malo Bomba --at 25.5 --button 6 --at 26.6 --tap malo"
				+ " --at 26.7 --hit malo Bomba --at 33.5 --button 28 --at 34.6 --tap malo --at 34.7 --hit malo Bomba --at 41.5 --button 16"
				+ " --at 42.6 --tap malo --at 42.7 --hit malo Bomba --at 48.6 --tap repetir --at 53.2 --button 14 --at 58.7 --button 8"
				+ " --at 64.2 --button 12");
			// Splitting at the replay's scene line checks each game's lines on their own.
			string ganada = p.Substring(0, p.IndexOf("48.60 scene Calcula_multi"));
			Assert.Contains("material hitsconse: cinco", ganada);
			Assert.Contains("on FeedbackWin", ganada);
			Assert.Contains("on lapiz3", ganada);
			Assert.Contains("prefs one_nivelmulti = 2", ganada);
			string repetida = p.Substring(ganada.Length);
			Assert.Contains("log numero de botones2", repetida);
			Assert.Contains("material hitstotal: cuatro", repetida);
			Assert.Contains("on FeedbackLose", repetida);
			Assert.Contains("prefs one_nivelmulti = 1", repetida);
			// The prefs file ends up holding the later write, 1.
			Assert.Contains("one_nivelmulti=1", File.ReadAllLines(j.Prefs));
		}
	}
}
