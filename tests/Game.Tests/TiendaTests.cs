/*
 * Reaches stage screens from the wheel or from a scene and checks what a locked level shows, using
 * the transcript and its prefs writes. The stage writes FullVersion and usuarioantiguo at 1.83,
 * and a level tapped at 3 opens its panel at 3.03. GoogleIAB.PonerCompradoParaPruebas sets an
 * owned product for the purchase test, which sets it back to null.
 */
using Prime31;
using Xunit;

public class TiendaTests
{
	// From the wheel to the fourth stage, whose levels 19 to 24 ask to rate or to buy.
	const string CuartaParte = "--scene menu --at 0.1 --key RightArrow --at 0.2 --key RightArrow --at 0.3 --key RightArrow --at 0.5 --tap Planeta";

	[Fact]
	public void UnpaidTheLevelStaysLockedBehindTheBuyPanelWithBillingsPrice()
	{
		using (Juego j = new Juego())
		{
			// The second tap on screen21 at 4 still loads no level.
			string p = j.Jugar(CuartaParte + " --seconds 6 --at 3 --tap screen21 --at 4 --tap screen21");
			Assert.Contains("text TextoStage: Cuarta parte", p);
			Assert.Contains("1.83 prefs FullVersion = false", p);
			Assert.Contains("3.03 on Pantalla_comprar", p);
			Assert.Contains("    label 0,99 €", p);
			Assert.DoesNotContain("load nivel1_21", p);
			Assert.DoesNotContain("FullVersion = true", p);
		}
	}

	[Fact]
	public void APlayerWithStarsOnLevel2_7IsAnOldUserNotAskedToBuyLevel20ButItKeepsItsStarLock()
	{
		using (Juego j = new Juego())
		{
			// A star on level 2_7, written before the run, is what makes this player old.
			j.Poner("one_estrellas2_7", "1");
			string p = j.Jugar(CuartaParte + " --seconds 4 --at 3 --tap screen20");
			Assert.Contains("1.83 prefs usuarioantiguo = true", p);
			Assert.DoesNotContain("on Pantalla_comprar", p);
			Assert.Contains("3.03 animate Main Camera: Nivelbloqueado", p);
		}
	}

	[Fact]
	public void AnOwnedPurchaseSetsFullVersionReloadsAndOpensTheGame()
	{
		using (Juego j = new Juego())
		{
			// A run of zero seconds on stage1 is enough to see FullVersion written as false before
			// anything is owned.
			Assert.Contains("prefs FullVersion = false", j.Jugar("--scene stage1 --seconds 0"));
			// The finally below resets this with null even if an assertion fails, so later tests
			// start without the product.
			GoogleIAB.PonerCompradoParaPruebas("premium");
			try
			{
				// With premium owned, the first tap on sumas writes FullVersion true and reloads
				// stage_mates, and the second tap at 1.5 opens the game, loaded at 2.90.
				string p = j.Jugar("--scene stage_mates --seconds 4 --at 0.5 --tap sumas --at 1.5 --tap sumas");
				Assert.Contains("0.50 prefs FullVersion = true", p);
				Assert.Contains("0.50 load stage_mates", p);
				Assert.Contains("2.90 load calcula_sumas", p);
			}
			finally { GoogleIAB.PonerCompradoParaPruebas(null); }
		}
	}

	[Fact]
	public void TheRatePanelOpensForANewPlayerAndNoClosesIt()
	{
		using (Juego j = new Juego())
		{
			// bt_valorar_no at 4 closes the rate panel 0.20 s later, and no level is loaded.
			string p = j.Jugar(CuartaParte + " --seconds 5 --at 3 --tap screen19 --at 4 --tap bt_valorar_no");
			Assert.Contains("1.83 prefs usuarioantiguo = false", p);
			Assert.Contains("3.03 on Pantalla_valorar", p);
			Assert.Contains("4.20 off Pantalla_valorar", p);
			Assert.DoesNotContain("load nivel1_19", p);
		}
	}
}
