using Xunit;

public class NaveTests
{
	[Fact]
	public void APieceTakenInALevelIsSavedAndTheShipOpensAtItsZoneNextTime()
	{
		using (Juego j = new Juego())
		{
			string p = j.Jugar("--scene", "trozo_nivel", "--seconds", "2", "--at", "1", "--hit", "Tod", "trozo16");
			Assert.Contains("1.00 prefs one_inmunidad = 16", p);
			Assert.Contains("1.00 off flecha1", p);
			Assert.Contains("0.00 log Main Camera: zone 2", j.Jugar("--scene", "nave", "--seconds", "1"));
		}
	}

	[Fact]
	public void APieceBeforeThirteenLeavesTheCameraTheZoneButtonsMoveItAndBackGoesToSelectGame()
	{
		using (Juego j = new Juego())
		{
			j.Poner("one_inmunidad", "5");
			string p = j.Jugar("--scene", "nave", "--seconds", "4",
				"--at", "1", "--tap", "bt_topiedra", "--at", "2", "--tap", "bt_tonave", "--at", "3", "--button", "estilo_volver");
			Assert.Contains("hide trozo2", p);
			Assert.DoesNotContain("0.00 log Main Camera: zone", p);
			Assert.Contains("1.00 log Main Camera: zone 2", p);
			Assert.Contains("2.00 log Main Camera: zone 1", p);
			Assert.Contains("3.00 load SelectGame", p);
		}
	}
}
