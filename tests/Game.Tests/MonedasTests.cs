using System.IO;
using System.Text.RegularExpressions;
using Xunit;

// Count the coins (Calcula_contar) and count and add (Calcula_contarsumar): the player drags coins into the chest's
// collecting area (the drag, then the trigger that physics would give), and taps the lock (candado) to check.
public class MonedasTests
{
	// With seed 1 the games ask, round by round: Calcula_contar 3, 2, 4, 5; Calcula_contarsumar 2+2, 3+5, 4+3, 3+5.
	static readonly int[] Contar = { 3, 2, 4, 5 }, ContarSumar = { 4, 8, 7, 8 };

	// The first round starts at 3.7 s; a coin every 1.5 s (a new one comes 1 s after the last went in); the lock
	// after the round's coins; the next round 4.8 s after a right answer.
	static string Rondas(string escena, params int[] monedas)
	{
		// The run is one argument string. Each round's coins and lock are written at the times
		// worked out below, and the run lasts until the time reached after the last round.
		string a = "--scene " + escena + " --seed 1";
		float t = 3.7f;
		bool primera = true;
		foreach (int n in monedas)
		{
			// The first coin comes 0.3 s after the round starts. With 3 coins from 3.7 the drags
			// fall at 4.0, 5.5 and 7.0, and the lock at 8.5, which is the "8.50 sound acertado"
			// the first test expects.
			t += 0.3f;
			for (int i = 0; i < n; i++, t += 1.5f)
			{
				// Only the very first coin of the whole run is "moneda". Every later one, in any
				// round, is a clone, because primera is never set back to true.
				string moneda = primera ? "moneda" : "moneda_nueva(Clone)";
				primera = false;
				// The hit 0.2 s after the drag plays the trigger that physics would give. A third
				// coin dragged at 7.0 therefore counts at 7.20.
				a += " --at " + T(t) + " --drag " + moneda + " 358,461 --at " + T(t + 0.2f) + " --hit " + moneda + " arearecogida";
			}
			// After the loop t is 1.5 s past the last coin's drag, so the lock comes once that
			// coin is in.
			a += " --at " + T(t) + " --tap candado";
			t += 4.8f;
		}
		return a + " --seconds " + T(t);
	}

	/// <summary>
	/// Invariant culture keeps the decimal point a '.' on any machine, and one decimal place
	/// matches the "--at" times the tests write by hand.
	/// </summary>
	static string T(float t) { return t.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture); }

	/// <summary>
	/// Escape makes the "(Clone)" parentheses match literally instead of as a regex group.
	/// </summary>
	static int Veces(string pantalla, string texto) { return Regex.Matches(pantalla, Regex.Escape(texto)).Count; }

	[Fact]
	public void CountingTheAskedCoinsFourTimesWinsThePencilsSavesTheCountLevelAndGoesOn()
	{
		using (Juego j = new Juego())
		{
			// The four rounds end with t = 45.1, so the run still lasts when "siguiente" is tapped
			// at 44. The last lock is at 40.3.
			string p = j.Jugar(Rondas("calcula_contar", Contar) + " --at 44 --tap siguiente");
			Assert.Contains("3.73 material indicador_unidades: tres", p);
			Assert.Contains("7.20 material cofre_unidades: tres", p);
			// Coins asked are 3+2+4+5 = 14. The first one is "moneda", which leaves 13 clones to
			// hide.
			Assert.Equal(13, Veces(p, "hide moneda_nueva(Clone)"));
			Assert.Contains("8.50 sound acertado", p);
			Assert.Equal(4, Veces(p, "sound acertado"));
			Assert.Contains("material hits_unidades: cuatro", p);
			Assert.Contains("sound pantallaganada", p);
			Assert.Contains("on lapiz3", p);
			// Prefs is the saved preferences file, read here after the run to see what the game
			// stored.
			Assert.Contains("one_nivelcuenta=2", File.ReadAllText(j.Prefs));
			Assert.Contains("44.00 load stage1", p);
		}
	}

	[Fact]
	public void AWrongCountIsNotAcceptedTheHandShowsAfterAWhileAndTheRoundStaysOpen()
	{
		using (Juego j = new Juego())
		{
			// 2 coins for the 3 asked, the lock at 7, nothing until 12.5, then the third coin and the lock at 14.
			string p = j.Jugar(Rondas("calcula_contar", 2) + " --at 12.5 --drag moneda_nueva(Clone) 358,461"
				+ " --at 12.7 --hit moneda_nueva(Clone) arearecogida"
				+ " --at 14 --tap candado --seconds 15");
			// With 2 coins the lock falls at 4.0 + 2 × 1.5 = 7.0. A wrong count only changes the
			// lock's material.
			Assert.Contains("7.00 material candado: UnlockedMaterial", p);
			Assert.Contains("11.67 show mano", p);
			Assert.Equal(1, Veces(p, "sound acertado"));
			Assert.Contains("14.00 sound acertado", p);
			Assert.Contains("14.00 material hits_unidades: uno", p);
		}
	}

	[Fact]
	public void TheEmptyButtonTakesACoinOutOfTheChest()
	{
		using (Juego j = new Juego())
		{
			// 4 coins for the 3 asked and no lock; emptying one makes the count right.
			string p = j.Jugar(Rondas("calcula_contar", 4).Replace(" --tap candado", "") + " --at 10 --tap bt_quitar"
				+ " --at 11.5 --tap candado --seconds 12");
			Assert.Contains("8.70 material cofre_unidades: cuatro", p);
			Assert.Contains("10.00 on llave_expulsada", p);
			Assert.Contains("10.03 material cofre_unidades: tres", p);
			Assert.Contains("11.50 sound acertado", p);
		}
	}

	[Fact]
	public void CountingTheSumFourTimesWinsThePencilsSavesTheSumCountLevelAndPlaysAgain()
	{
		using (Juego j = new Juego())
		{
			// The sums of 4, 8, 7 and 8 coins end at t = 64.6, which keeps the run open for the
			// "repetir" tap at 64.
			string p = j.Jugar(Rondas("calcula_contarsumar", ContarSumar) + " --at 64 --tap repetir");
			Assert.Contains("3.73 material sumando1: dos", p);
			Assert.Contains("3.73 material sumando2: dos", p);
			Assert.Contains("show simbolo_mas", p);
			Assert.Contains("8.70 material cofre_unidades: cuatro", p);
			Assert.Equal(4, Veces(p, "sound acertado"));
			Assert.Contains("sound pantallaganada", p);
			Assert.Contains("on lapiz3", p);
			Assert.Contains("one_nivelsumacuenta=2", File.ReadAllText(j.Prefs));
			Assert.Contains("64.00 scene Calcula_contarsumar", p);
		}
	}

	[Fact]
	public void AWrongSumIsNotAccepted()
	{
		using (Juego j = new Juego())
		{
			// 3 coins for 2 + 2.
			string p = j.Jugar(Rondas("calcula_contarsumar", 3));
			// Three coins for a sum of 4: the third counts at 7.20, and the lock falls at 8.50.
			Assert.Contains("7.20 material cofre_unidades: tres", p);
			Assert.Contains("8.50 material candado: UnlockedMaterial", p);
			Assert.DoesNotContain("sound acertado", p);
			Assert.DoesNotContain("material hits_unidades", p);
			Assert.DoesNotContain("one_nivelsumacuenta", File.ReadAllText(j.Prefs));
		}
	}
}
