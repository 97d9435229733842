/*
 * Checks start-up. The company scene plays its jingle and, a second later, loads menu_pal with
 * music. Starting at quickLoadScene keeps company from loading, and a saved audio of 0 silences
 * the menu.
 */
using Xunit;

public class ArranqueTests
{
	[Fact]
	public void CompanyPlaysTheJingleAndAfterASecondAsksForTheMenuWithItsMusic()
	{
		using (Juego j = new Juego())
		{
			string p = j.Jugar("--seconds 2");
			Assert.StartsWith("0.00 scene company", p);
			Assert.Contains("0.00 sound jingle", p);
			// The newline ends the name, so menu_pal must be the whole scene name.
			Assert.Contains("1.00 load menu_pal\n", p);
			Assert.Contains("1.00 sound MenuMusic", p);
		}
	}

	[Fact]
	public void QuickLoadSceneHoldsCompanyUntilTheSceneAllowsIt()
	{
		using (Juego j = new Juego())
		{
			string p = j.Jugar("--scene quickLoadScene --seconds 2");
			Assert.Contains("load company: held", p);
			Assert.DoesNotContain("scene company", p);
		}
	}

	[Fact]
	public void WithTheSoundSwitchedOffTheMenuPlaysNoMusic()
	{
		using (Juego j = new Juego())
		{
			// Written before Jugar, so the prefs file already holds audio=0 when the run starts.
			j.Poner("audio", "0");
			Assert.DoesNotContain("sound MenuMusic", j.Jugar("--seconds 2"));
		}
	}
}
