/*
 * Covers level choice: the planet wheel driven by keys and drags, stage screens with free and
 * locked levels, challenges, the practice zone with its buy panel, and the game hub. Several tests
 * read Singleton after the run to see which stage or level was chosen.
 */
using Xunit;

public class NivelesTests
{
	[Fact]
	public void TheWheelTurnsAfterAGameThatIsNotInTheBuildAndTheFrontPlanetEntersItsStage()
	{
		using (Juego j = new Juego())
		{
			// btn_flurry names a scene missing from the build, which is printed and the menu
			// stays. RightArrow then turns to stage 2, and the drag turns to stage 3.
			string p = j.Jugar("--scene menu --seconds 3 --at 0.1 --tap btn_flurry --at 0.2 --key RightArrow --at 0.5 --drag levels 112,384"
				+ " --at 1 --tap Planeta");
			Assert.Contains("0.10 load FlurryTestScene: not in the scene list", p);
			Assert.Contains("0.20 animate PadreEscena: StageAnimado = 2", p);
			Assert.Contains("animate PadreEscena: StageAnimado = 3", p);
			Assert.Contains("2.30 load stage1", p);
			Assert.Contains("text TextoStage: Tercera parte", p);
			// Tapping the front planet at stage 3 leaves FaseActual at 3.
			Assert.Equal(3, Singleton.GetInstance().FaseActual);
		}
	}

	[Fact]
	public void TheWheelsEndsLoadTheShipAndThePracticeZone()
	{
		using (Juego j = new Juego())
		{
			// From the first stage, one LeftArrow reaches the ship and two reach the practice
			// zone.
			Assert.Contains("load nave", j.Jugar("--scene menu --seconds 2 --at 0.2 --key LeftArrow --at 0.5 --tap Planeta"));
			Assert.Contains("load stage_mates", j.Jugar("--scene menu --seconds 2 --at 0.2 --key LeftArrow --at 0.3 --key LeftArrow"
				+ " --at 0.5 --tap Planeta"));
		}
	}

	[Fact]
	public void AFreeLevelOpensItsSceneAndALockedOneSaysWhyAndStaysShut()
	{
		using (Juego j = new Juego())
		{
			// For a fresh player screen3 is locked, so the camera plays Nivelbloqueado and
			// nivel1_3 never loads. sumas loads its game after a delay.
			string p = j.Jugar("--scene stage1 --seconds 4 --at 0.5 --tap screen3 --at 1.5 --tap sumas");
			Assert.Contains("0.53 animate Main Camera: Nivelbloqueado", p);
			Assert.DoesNotContain("load nivel1_3", p);
			Assert.Contains("2.93 load calcula_sumas", p);
			// After choosing sumas, GetNivelReal gives 2.
			Assert.Equal(2, Singleton.GetInstance().GetNivelReal());
		}
	}

	[Fact]
	public void TheChallengesStayShutWithoutStarsAndBackGoesToTheWheel()
	{
		using (Juego j = new Juego())
		{
			// With no stars, neither challenge screen nor btn_sumasreto loads anything named
			// _reto.
			string p = j.Jugar("--scene stagereto --seconds 3 --at 0.5 --tap screen25 --at 0.8 --tap screen26 --at 1 --tap btn_sumasreto"
				+ " --at 1.2 --button estilo_volver");
			Assert.DoesNotContain("_reto", p);
			Assert.Contains("2.60 load menu", p);
		}
	}

	[Fact]
	public void AWonLastLevelSavedInPrefsShowsTheStageFinishedOnceAndOpensTheNextStage()
	{
		using (Juego j = new Juego())
		{
			// Three stars saved for level 1_6 make stage 1 count as finished.
			j.Poner("one_estrellas1_6", "3");
			string p = j.Jugar("--scene stage1 --seconds 2 --at 0.5 --tap btn_tomenu");
			Assert.Contains("on Hasterminado", p);
			Assert.Contains("0.50 load menu", p);
			Assert.Contains("animate PadreEscena: StageAnimado = 2", p);
			// On the second run Hasterminado is not shown again, and sumas shows as unlocked.
			p = j.Jugar("--scene stage1 --seconds 1");
			Assert.DoesNotContain("on Hasterminado", p);
			Assert.Contains("material sumas: UnlockedMaterial", p);
		}
	}

	[Fact]
	public void ThePracticeZoneOpensAFreeGameAtLevel90WonWithoutPencilsEscapeClosesTheBuyPanelAndBackGoesToTheWheel()
	{
		using (Juego j = new Juego())
		{
			// Screen clicks answer the series game. At level 90 the win turns lapiz2 on and off
			// again 0.03 s later.
			string p = j.Jugar("--scene stage_mates --seed 1 --seconds 35 --at 0.5 --tap series --at 5.43 --click 178,640 --at 11 --click 434,640"
				+ " --at 16.5 --click 434,640 --at 22 --click 690,640 --at 27.5 --click 690,640 --at 33 --click 434,640");
			Assert.Contains("1.90 load calcula_series", p);
			Assert.Equal(90, Singleton.GetInstance().GetNivelActual());
			Assert.True(Singleton.GetInstance().OnZonaMates);
			Assert.Contains("34.30 on lapiz2", p);
			Assert.Contains("34.33 off lapiz2", p);
			// The first Escape closes the buy panel, and the second leaves for menu.
			p = j.Jugar("--scene stage_mates --seconds 2 --at 0.5 --tap sumas --at 1 --key Escape --at 2 --key Escape");
			Assert.Contains("0.50 on Pantalla_comprar", p);
			Assert.Contains("1.00 off Pantalla_comprar", p);
			Assert.Contains("2.00 load menu\n", p);
			// Back from the practice zone loads menu after a delay.
			Assert.Contains("1.90 load menu\n", j.Jugar("--scene stage_mates --seconds 3 --at 0.5 --button estilo_volver"));
		}
	}

	[Fact]
	public void TheHubGoesBackToTheMainMenuAndALockedGameAsksToChallengeNine()
	{
		using (Juego j = new Juego())
		{
			Assert.Contains("1.90 load menu_pal", j.Jugar("--scene SelectGame --seconds 2 --at 0.5 --button estilo_volver"));
			// screen4_bloq shows the sharpener message and loads no level. screen1 and estilo_yes
			// open NineTheBank, where play hides the instructions and later loads a Calcula_
			// scene.
			string p = j.Jugar("--scene SelectGame --seconds 11 --at 0.5 --tap screen4_bloq --at 1 --tap screen1 --at 1.5 --button estilo_yes"
				+ " --at 2 --tap play");
			Assert.Contains("label No tiene suficientes sacapuntas", p);
			Assert.DoesNotContain("load nivel1_1", p);
			Assert.Contains("1.50 load NineTheBank", p);
			Assert.Contains("2.00 off Instrucciones", p);
			Assert.Contains("9.53 load Calcula_", p);
		}
	}
}
