/*
 * Drives the menu scenes end to end through Juego. Poner presets stored preferences, and Jugar
 * runs a scripted session and returns a log of timestamped lines for the asserts to match. The
 * flags --scene, --at, --tap, --button and --key set the start scene, the time of the following
 * input and the input itself.
 */
using UnityEngine;
using Xunit;

public class MenusTests
{
	[Fact]
	public void ANewPlayerGoesFromTheStartThroughPlayASlotAndAnAgeToTheWorldMenu()
	{
		using (Juego j = new Juego())
		{
			string p = j.Jugar("--seconds 47 --at 42 --tap btn_play --at 44 --tap btn_play --at 45 --tap btn_slot1 --tap btn_7"
				+ " --at 46 --button estilo_play");
			// The tap at 42 misses because btn_play only appears at 43.07, so the tap at 44 opens
			// introducirEdad.
			Assert.Contains("42.00 tap btn_play: no such object on the screen", p);
			Assert.Contains("43.07 on btn_play", p);
			Assert.Contains("44.00 scene introducirEdad", p);
			Assert.Contains("45.00 text CampoUnidades: 7", p);
			Assert.Contains("46.00 prefs one_edad = 7", p);
			// The trailing newline stops this from matching a longer scene name such as menu_pal.
			Assert.Contains("46.00 load menu\n", p);
			Assert.Equal(1, Singleton.GetInstance().slot);
		}
	}

	[Fact]
	public void PlayWithAnAgedSlotGoesStraightToTheMenuAndAfterDeletingItAsksTheAgeAgain()
	{
		using (Juego j = new Juego())
		{
			j.Poner("ultimoslot", "1");
			j.Poner("one_edad", "7");
			// Answering no must leave one_edad unwritten, so play still skips the age screen.
			string p = j.Jugar("--scene menu_pal --seconds 43 --at 1 --tap btn_borrarslot1 --at 2 --tap btn_no --at 43 --tap btn_play");
			Assert.DoesNotContain("prefs one_edad", p);
			Assert.Contains("43.00 load menu\n", p);
			p = j.Jugar("--scene menu_pal --seconds 43 --at 1 --tap btn_borrarslot1 --at 2 --tap btn_yes --at 43 --tap btn_play");
			// Answering yes resets the age to 0, and that makes play ask for the age again.
			Assert.Contains("2.00 prefs one_edad = 0", p);
			Assert.Contains("43.00 scene introducirEdad", p);
		}
	}

	[Fact]
	public void TheAgeScreenWantsAnAgeAndGivesItToTheChosenSlot()
	{
		using (Juego j = new Juego())
		{
			string p = j.Jugar("--scene introducirEdad --seconds 4 --at 1 --button estilo_play --at 2 --tap btn_slot2 --tap btn_4"
				+ " --at 3 --tap btn_borraredad --tap btn_9 --at 4 --button estilo_play");
			// Pressing play at 1 with no digits shows this prompt instead of loading.
			Assert.Contains("Pon tu edad!", p);
			// btn_borraredad cleared the 4, so only the 9 is saved, under slot two's key.
			Assert.Contains("4.00 prefs two_edad = 9", p);
			Assert.Contains("4.00 load menu\n", p);
			Assert.DoesNotContain("prefs one_edad", p);
			p = j.Jugar("--scene introducirEdad --seconds 2 --at 1 --tap btn_1 --tap btn_0 --tap btn_5 --at 2 --button estilo_play");
			// With no slot tapped the age goes to one_edad. The newline pins the value to exactly
			// 10, so the tap on 5 adds no third digit.
			Assert.Contains("2.00 prefs one_edad = 10\n", p);
		}
	}

	[Fact]
	public void SettingsOpenTheLanguageScreenWhoseBackReturnsToSettings()
	{
		using (Juego j = new Juego())
		{
			string p = j.Jugar("--scene menu_pal --seconds 3 --at 1 --tap btn_configuracion --at 2 --button estilo_language"
				+ " --at 3 --button estilo_volver");
			Assert.Contains("1.00 scene configuration", p);
			Assert.Contains("2.00 scene SelectLanguage", p);
			Assert.Contains("3.00 scene configuration", p);
		}
	}

	[Fact]
	public void AChosenLanguageIsKeptForTheNextRun()
	{
		using (Juego j = new Juego())
		{
			string p = j.Jugar("--scene SelectLanguage --seconds 1 --at 1 --tap English");
			// The first run writes the default Spanish at 0.00 before the tap replaces it.
			Assert.Contains("0.00 prefs lenguaje = Spanish", p);
			Assert.Contains("1.00 prefs lenguaje = English", p);
			Assert.Contains("1.00 scene menu_pal", p);
			p = j.Jugar("--seconds 2");
			// A later run without a language tap writes no lenguaje, so the stored choice is kept.
			Assert.DoesNotContain("prefs lenguaje", p);
			Assert.Contains("1.00 material TextoJugadorConfig: player1", p);
			p = j.Jugar("--scene SelectLanguage --seconds 1 --at 1 --button estilo_brasileiro");
			Assert.Contains("1.00 prefs lenguaje = Portuguese", p);
		}
	}

	[Fact]
	public void CreditsGoBackToTheMainMenu()
	{
		using (Juego j = new Juego())
		{
			string p = j.Jugar("--scene configuration --seconds 2 --at 1 --button estilo_credits --at 2 --button estilo_volver");
			Assert.Contains("1.00 scene Credits", p);
			Assert.Contains("2.00 scene menu_pal", p);
		}
	}

	[Fact]
	public void TheMainMenuSwitchesTheSoundLeavingThePlayButtonPulsingAndEscapeQuits()
	{
		using (Juego j = new Juego())
		{
			j.Poner("audio", "1");
			string p = j.Jugar("--scene menu_pal --seconds 44 --at 1 --tap btn_audio --at 2 --tap btn_audio --at 44 --key Escape");
			Assert.Contains("1.00 prefs audio = 0", p);
			Assert.Contains("2.00 prefs audio = 1", p);
			Assert.Contains("44.00 quit", p);
			// Switching the sound twice must leave the palpito component on btn_play enabled.
			Assert.True(GameObject.Find("btn_play").GetComponent<palpito>().enabled);
		}
	}
}
