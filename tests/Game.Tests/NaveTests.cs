/*
 * Checks the ship. A piece taken in a level is saved in one_inmunidad, and the level's stars are
 * saved in one_estrellas. The ship camera starts at zone 2 when one_inmunidad is 16 and stays put
 * at 5, and its zone buttons step it one zone.
 */
using Xunit;

public class NaveTests
{
	[Fact]
	public void APieceTakenInALevelIsSavedAndTheShipShowsItNextTime()
	{
		using (Juego j = new Juego())
		{
			j.Poner("one_edad", "7");
			j.Poner("ultimoslot", "1");
			j.Poner("one_estrellas1_2", "1");
			// Stars on level 1_2 let screen3 open nivel1_3. Tod then hits Go, trozo2 and Final,
			// which saves 1_3's stars.
			string p = j.Jugar("--seed 1 --seconds 60 --at 44 --tap btn_play --at 46 --tap Planeta --at 49 --tap screen3"
				+ " --at 54.7 --hit Tod Go --at 56 --hit Tod trozo2 --at 58 --hit Tod Final");
			Assert.Contains("50.43 scene nivel1_3", p);
			Assert.Contains("56.00 prefs one_inmunidad = 2", p);
			Assert.Contains("56.00 off flecha1", p);
			Assert.Contains("58.00 prefs one_estrellas1_3 = 1", p);
			// LeftArrow turns the wheel to the ship planet before Planeta is tapped.
			p = j.Jugar("--seed 1 --seconds 48 --at 44 --tap btn_play --at 45.2 --key LeftArrow --at 45.5 --tap Planeta");
			Assert.Contains("46.80 scene nave", p);
			// The taken piece trozo2 now shows, and trozo3 stays hidden.
			Assert.Contains("hide trozo3", p);
			Assert.DoesNotContain("hide trozo2", p);
		}
	}

	[Fact]
	public void ThePiecesFrom13OnOpenTheShipAtTheNextZoneTheZoneButtonsMoveItAndBackGoesToSelectGame()
	{
		using (Juego j = new Juego())
		{
			j.Poner("one_inmunidad", "16");
			Assert.Contains("0.00 log Main Camera: zone 2", j.Jugar("--scene nave --seconds 1"));
			j.Poner("one_inmunidad", "5");
			// bt_topiedra moves to zone 2 and bt_tonave back to 1. estilo_volver then leaves for
			// SelectGame.
			string p = j.Jugar("--scene nave --seconds 4 --at 1 --tap bt_topiedra --at 2 --tap bt_tonave --at 3 --button estilo_volver");
			Assert.DoesNotContain("0.00 log Main Camera: zone", p);
			Assert.Contains("1.00 log Main Camera: zone 2", p);
			Assert.Contains("2.00 log Main Camera: zone 1", p);
			Assert.Contains("3.00 load SelectGame", p);
		}
	}
}
