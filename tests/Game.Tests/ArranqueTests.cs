using Xunit;

public class ArranqueTests
{
	[Fact]
	public void CompanyPlaysTheJingleAndAfterASecondAsksForTheMenuWithItsMusic()
	{
		using (Juego j = new Juego())
		{
			string p = j.Jugar("--seconds", "2");
			Assert.StartsWith("0.00 scene company", p);
			Assert.Contains("0.00 sound jingle", p);
			Assert.Contains("1.00 load menu_pal\n", p.Replace("\r", ""));
			Assert.Contains("1.00 sound MenuMusic", p);
		}
	}

	[Fact]
	public void QuickLoadSceneHoldsCompanyUntilTheSceneAllowsIt()
	{
		using (Juego j = new Juego())
		{
			string p = j.Jugar("--scene", "quickLoadScene", "--seconds", "2");
			Assert.Contains("load company: held", p);
			Assert.DoesNotContain("scene company", p);
		}
	}

	[Fact]
	public void PrefsWrittenInOneRunAreReadInTheNext()
	{
		using (Juego j = new Juego())
		{
			Assert.Contains("prefs audio = 1", j.Jugar("--seconds", "0"));
			Assert.DoesNotContain("prefs audio", j.Jugar("--seconds", "0"));
			j.Poner("audio", "0");
			Assert.DoesNotContain("sound MenuMusic", j.Jugar("--seconds", "2"));
		}
	}

	[Fact]
	public void AnUnknownSceneOrArgumentIsSaidOnOneLine()
	{
		using (Juego j = new Juego())
		{
			j.Jugar("--scene", "nowhere");
			Assert.Equal(2, j.Codigo);
			Assert.Equal("no scene named nowhere in the scene list", j.Pantalla.Trim());
			j.Jugar("--seconds", "x");
			Assert.Equal("not a number: x", j.Pantalla.Trim());
			j.Jugar("--key", "Foo");
			Assert.Equal(2, j.Codigo);
			Assert.Single(j.Pantalla.Trim().Split('\n'));
		}
	}
}
