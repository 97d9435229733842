/*
 * Plays the subtraction game and its challenge at seed 1 with buttons pressed at fixed times, and
 * checks the transcript and the prefs file. One test cuts its transcript at the replay's scene
 * load to judge the win and the replayed loss apart; another runs the menu path afterwards to see
 * the saved level read back.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class RestasTests
{
	// A fresh player has no subtraction level (0): Resta_nivel plays it as level 30, minuends from 20 to 29.
	[Fact]
	public void ARightAnswerThrowsTheBombAndAWrongOneLosesALifeWithinTheLevel()
	{
		using (Juego j = new Juego())
		{
			// Answers at 3.5 and 9: the first throws the bomb, the second costs a life, and
			// neither writes a subtraction level during the run.
			string p = j.Jugar("--scene calcula_restas --seed 1 --seconds 12 --at 3.5 --button 18 --at 9 --button 8");
			// Group 1 captures the number before " - " in each "button A - B [" line of the
			// transcript.
			MatchCollection ops = Regex.Matches(p, @"button (\d+) - (\d+) \[");
			Assert.NotEmpty(ops);
			Assert.All(ops, m => Assert.InRange(int.Parse(m.Groups[1].Value), 20, 29));
			Assert.Contains("button 22 - 4 [", p);
			Assert.Contains("3.50 log Bomba: lanzada", p);
			Assert.Contains("9.00 show life_muerte2", p);
			Assert.DoesNotContain("nivelresta", p);
		}
	}

	[Fact]
	public void AWinSavesTheLevelUpWithThreePencilsAndALossInTheReplaySavesItDown()
	{
		using (Juego j = new Juego())
		{
			string p = j.Jugar("--scene calcula_restas --seed 1 --seconds 57 --at 3.5 --button 18 --at 9 --button 10 --at 14.5 --button 3"
				+ " --at 20 --button 24 --at 25.5 --button 2 --at 31 --button 18 --at 37 --tap repetir --at 41.6 --button 1 --at 47.6 --button 2"
				+ " --at 53.6 --button 1");
			// Everything before the replay's scene load at 37.00, which follows the tap on
			// repetir; if that load is missing, IndexOf gives -1 and Substring throws.
			string ganada = p.Substring(0, p.IndexOf("37.00 scene Calcula_restas"));
			Assert.Contains("log one: DEAD", ganada);
			Assert.Contains("on FeedbackWin", ganada);
			Assert.Contains("on lapiz3", ganada);
			Assert.Contains("prefs one_nivelresta = 2", ganada);
			// The replay part starts exactly where the won part ends, so each assertion looks at
			// one game only.
			string repetida = p.Substring(ganada.Length);
			Assert.Contains("log numero de botones2", repetida);
			Assert.Contains("texture operaciondibujo4", repetida);
			Assert.Contains("on FeedbackLose", repetida);
			Assert.Contains("prefs one_nivelresta = 1", repetida);
			// After the replayed loss, the file holds level 1, the last value written.
			Assert.Contains("one_nivelresta=1", File.ReadAllLines(j.Prefs));
		}
	}

	[Fact]
	public void InTheChallengeTheLevelGoesUpEverySecondRightAnswer()
	{
		using (Juego j = new Juego())
		{
			string p = j.Jugar("--scene calcula_restas_reto --seed 1 --seconds 10 --at 3.5 --button 18 --at 9 --button 10");
			Assert.Contains("material nivel_unidades: uno", p);
			Assert.Contains("3.53 material aciertos_unidades: uno", p);
			Assert.Contains("9.03 material aciertos_unidades: dos", p);
			// The transcript is split on '\n'; exactly one line shows level two, at 9.43, 0.43 s
			// after the second right answer.
			string[] nivel = p.Split('\n').Where(l => l.Contains("material nivel_unidades: dos")).ToArray();
			Assert.Single(nivel);
			Assert.StartsWith("9.43", nivel[0]);
		}
	}

	[Fact]
	public void TheWonLevelIsReadBackByTheNextRunThroughTheMainMenuAndThePracticeZone()
	{
		using (Juego j = new Juego())
		{
			j.Jugar("--scene calcula_restas --seed 1 --seconds 36 --at 3.5 --button 18 --at 9 --button 10 --at 14.5 --button 3 --at 20 --button 24"
				+ " --at 25.5 --button 2 --at 31 --button 18");
			// The level game has written its prefs; age and slot are set only now, before the run
			// that starts from the menu.
			j.Poner("one_edad", "7");
			j.Poner("ultimoslot", "1");
			string p = j.Jugar("--seed 1 --seconds 50 --at 44 --tap btn_play --at 45 --tap btn_zonamates --at 48 --tap restas");
			Assert.Contains("49.40 scene Calcula_restas", p);
			Assert.Contains("49.43 log numero de botones2", p);
		}
	}
}
