/*
 * Each test loads a runner scene directly and drives Tod with timed swipes, taps, keys and --hit
 * events between Tod and a named object, then reads the transcript. Many checks rest on timing: a
 * swipe shows as Tod's new state 0.03 s later, the win screen 1.5 s after Final and the lose
 * screen 1 s after a death. Antes cuts the transcript so that a test can prove an event did not
 * happen earlier.
 */
using Xunit;

// The runner levels with Tod (nivel1_1), survive mode (nivel_survive) and the extra episode (nivel1_37).
// Tod starts running at 4 s; the swipes work once he has passed the "go" trigger.
public class RunnerTests
{
	/// <summary>
	/// The go trigger is hit at 4.2 s, just after Tod starts running, so the swipes in tests built
	/// on this prefix count.
	/// </summary>
	const string Corre = "--scene nivel1_1 --at 4.2 --hit Tod Go";

	/// <summary>
	/// Returns the text before the first occurrence of linea, or the whole transcript if it is
	/// missing; a DoesNotContain on that prefix fails if the event also happened earlier, and the
	/// Contains that follows fails if it never happened.
	/// </summary>
	static string Antes(string pantalla, string linea)
	{
		int i = pantalla.IndexOf(linea);
		return i < 0 ? pantalla : pantalla.Substring(0, i);
	}

	[Fact]
	public void ALevelJumpsCrouchesPicksUpCoinsAndWinsWithItsPencils()
	{
		using (Juego j = new Juego())
		{
			// Coin at 7 and ammunition at 7.5; the ammunition write appears at 9.00 together with
			// the Final hit, and the win screen follows at 10.50.
			string p = j.Jugar(Corre + " --seconds 12 --at 5 --swipe up --at 6 --swipe down --at 7 --hit Tod Moneda1 --at 7.5 --hit Tod Municion1"
				+ " --at 9 --hit Tod Final");
			Assert.Contains("5.03 log Tod: JUMP", p);
			Assert.Contains("6.03 log Tod: AGACHAR", p);
			Assert.Contains("7.00 sound clin", p);
			Assert.Contains("7.00 material gameobject_mon_unidades: uno", p);
			Assert.Contains("material gameobject_decenas: dos", p);
			Assert.Contains("9.00 prefs one_municion = 1", p);
			Assert.Contains("10.50 on WinAnime", p);
			Assert.Contains("10.50 on lapiz1", p);
			Assert.DoesNotContain("on lapiz2", p);
			Assert.DoesNotContain("LoseAnime", p);
		}
	}

	[Fact]
	public void SwipesAndTouchesDoNothingBeforeTheGoTriggerNorWhilePaused()
	{
		using (Juego j = new Juego())
		{
			// The swipe at 3 comes before the go trigger, and the swipe at 5.5 and the coin at 5.7
			// fall inside the pause opened at 5 and closed at 6; only the swipe at 7 can make Tod
			// jump.
			string p = j.Jugar("--scene nivel1_1 --seconds 8 --at 3 --swipe up --at 4.2 --hit Tod Go --at 5 --button estilo_pause"
				+ " --at 5.5 --swipe up --at 5.7 --hit Tod Moneda1 --at 6 --tap PlayPause --at 7 --swipe up");
			Assert.DoesNotContain("sound clin", p);
			Assert.Contains("on PausaMenu", p);
			Assert.Contains("6.00 off PausaMenu", p);
			Assert.DoesNotContain("Tod: JUMP", Antes(p, "7.03 log Tod: JUMP"));
			Assert.Contains("7.03 log Tod: JUMP", p);
		}
	}

	[Fact]
	public void StompingMonstersScoresAndTheScoreGivesThePencils()
	{
		using (Juego j = new Juego())
		{
			// Four stomps after one jump raise the tens digit of the score to three by 10.63,
			// while the third pencil is already on at 10.50.
			string p = j.Jugar(Corre + " --seconds 12 --at 5 --swipe up --at 5.7 --hit Tod One1 --at 6.3 --hit Tod One2 --at 6.9 --hit Tod One3"
				+ " --at 7.5 --hit Tod One4 --at 9 --hit Tod Final");
			Assert.Contains("5.70 log One1: DEAD", p);
			Assert.Contains("7.50 log One4: DEAD", p);
			Assert.DoesNotContain("Le han dado a tod", p);
			Assert.Contains("10.63 material gameobject_decenas: tres", p);
			Assert.DoesNotContain("material gameobject_centenas: uno", p);
			Assert.Contains("10.50 on lapiz3", p);
		}
	}

	[Fact]
	public void AMonsterHitRunningKillsTodAndTheLoseScreenRetriesTheLevel()
	{
		using (Juego j = new Juego())
		{
			// --seconds 7.5 gives the lose screen time to appear at 6.00, one second after the
			// hit, before RepetirPerdida at 7 reloads nivel1_1.
			string p = j.Jugar(Corre + " --seconds 7.5 --at 5 --hit Tod One1 --at 7 --tap RepetirPerdida");
			Assert.Contains("5.00 log Le han dado a tod", p);
			Assert.Contains("5.00 log Tod: MORIR", p);
			Assert.Contains("5.00 sound pantallaperdida", p);
			Assert.Contains("6.00 on LoseAnime", p);
			Assert.Contains("7.00 load nivel1_1", p);
			Assert.Contains("7.00 scene nivel1_1", p);
			Assert.DoesNotContain("WinAnime", p);
		}
	}

	[Fact]
	public void FiveTakesOneHitThenTodIsProtectedForAWhileButAFallStillKills()
	{
		using (Juego j = new Juego())
		{
			// Five at 4.5 gives Tod the aura from 5 to 8, so the spikes at 5 and 6 and Nine at 6.5
			// do not kill him; the spikes at 8.5, after the aura is off, do.
			string p = j.Jugar(Corre + " --seconds 10 --at 4.5 --hit Tod Five --at 5 --hit Tod Pinchos --at 6 --hit Tod Pinchos"
				+ " --at 6.5 --hit Tod Nine --at 8.5 --hit Tod Pinchos");
			Assert.Contains("4.50 log Tod: RUNFIVE", p);
			Assert.Contains("5.00 log Tod: RUN", p);
			Assert.Contains("5.00 on Aura_Tod", p);
			Assert.Contains("8.00 off Aura_Tod", p);
			Assert.DoesNotContain("MORIR", Antes(p, "8.50 log Tod: MORIR"));
			Assert.Contains("8.50 log Tod: MORIR", p);
		}
		using (Juego j = new Juego())
		{
			// A fresh Juego tests the fall right after Five: Precipicio still ends the game at
			// 5.00.
			string p = j.Jugar(Corre + " --seconds 6 --at 4.5 --hit Tod Five --at 5 --hit Tod Precipicio");
			Assert.Contains("5.00 log Final de partida", p);
			Assert.Contains("5.00 log Tod: MORIR", p);
		}
	}

	[Fact]
	public void NineKillsTodUnlessHeCrouches()
	{
		using (Juego j = new Juego())
		{
			// The crouch from the swipe at 5 covers the Nine at 5.5; the second Nine at 7 kills
			// Tod because the crouch has ended.
			string p = j.Jugar(Corre + " --seconds 8 --at 5 --swipe down --at 5.5 --hit Tod Nine --at 7 --hit Tod Nine");
			Assert.Contains("5.03 log Tod: AGACHAR", p);
			Assert.DoesNotContain("MORIR", Antes(p, "7.00 log Tod: MORIR"));
			Assert.Contains("7.00 log Tod: MORIR", p);
		}
	}

	[Fact]
	public void ThePauseMenuLeavesForTheLevelSelectKeepingTheAmmunition()
	{
		using (Juego j = new Juego())
		{
			// No go trigger here: the ammunition picked up at 4.5 is written when the level select
			// loads at 6.
			string p = j.Jugar("--scene nivel1_1 --seconds 7 --at 4.5 --hit Tod Municion1 --at 5 --button estilo_pause --at 6 --tap MenuPause");
			Assert.Contains("6.00 prefs one_municion = 1", p);
			Assert.Contains("6.00 load stage1", p);
		}
	}

	[Fact]
	public void SurviveSavesANewRecordOfMetresAndShowsIt()
	{
		using (Juego j = new Juego())
		{
			// A fresh prefs file has no record, so the 12 metres reached by 8 s is saved and the
			// win screen shows at once.
			string p = j.Jugar("--scene nivel_survive --seconds 9 --at 4.2 --hit Tod Go --at 8 --hit Tod Pinchos");
			Assert.Contains("8.00 prefs RecordSurvive = 12", p);
			Assert.Contains("8.00 on WinAnime", p);
			Assert.Contains("8.00 material record_decenas: uno", p);
			Assert.Contains("8.00 material record_unidades: dos", p);
			Assert.DoesNotContain("LoseAnime", p);
		}
	}

	[Fact]
	public void SurviveBelowTheRecordShowsTheLoseScreenAndKeepsTheRecord()
	{
		using (Juego j = new Juego())
		{
			// Setting 100 first makes the same 12 metres fall short.
			j.Poner("RecordSurvive", "100");
			string p = j.Jugar("--scene nivel_survive --seconds 9 --at 4.2 --hit Tod Go --at 8 --hit Tod Pinchos");
			Assert.Contains("8.00 log Tod: MORIR", p);
			Assert.Contains("9.00 on LoseAnime", p);
			Assert.DoesNotContain("RecordSurvive", p);
			Assert.DoesNotContain("WinAnime", p);
		}
	}

	[Fact]
	public void TheEpisodeBuildsItsLevelFromItsPartsAndIsWonAtItsEnd()
	{
		using (Juego j = new Juego())
		{
			// At 0.00 the episode turns on only some of its parts: _elemento2_2 is on and no
			// _elemento5 piece is.
			string p = j.Jugar("--scene nivel1_37 --seconds 7 --at 4.2 --hit Tod Go --at 5 --hit Tod Final");
			Assert.Contains("0.00 on _elemento2_2", p);
			Assert.DoesNotContain("on _elemento5", p);
			Assert.Contains("0.00 show TextoGameplay5", p);
			Assert.Contains("6.50 on WinAnime", p);
		}
	}

	[Fact]
	public void AWallBouncesTodAndALowWallNotWhenHeCrouches()
	{
		using (Juego j = new Juego())
		{
			// The first wall bounces Tod back to RUN 0.4 s later; the low wall at 6.3 comes while
			// he is crouched from the swipe at 6, and the one at 7.5 after the crouch.
			string p = j.Jugar(Corre + " --seconds 9 --at 5 --hit Tod Pared --at 6 --swipe down --at 6.3 --hit Tod ParedBaja"
				+ " --at 7.5 --hit Tod ParedBaja");
			Assert.Contains("5.00 log Tod: REBOTAR", p);
			Assert.Contains("5.40 log Tod: RUN", p);
			// The window runs from the crouch line to the first text "7.50"; if either marker is
			// missing, IndexOf gives -1 and Substring throws.
			Assert.DoesNotContain("REBOTAR", p.Substring(p.IndexOf("6.03 log Tod: AGACHAR"), p.IndexOf("7.50") - p.IndexOf("6.03 log Tod: AGACHAR")));
			Assert.Contains("7.50 log Tod: REBOTAR", p);
		}
	}

	[Fact]
	public void EightThrowsTodFlyingAndAPortalTakesHimAcross()
	{
		using (Juego j = new Juego())
		{
			// Eight makes Tod fly until 6.00; the portal at 6.5 hides him and he reappears at
			// 12.00, the last second of the run, so a shorter --seconds would miss it.
			string p = j.Jugar(Corre + " --seconds 12 --at 5 --hit Tod Eight --at 6.5 --hit Tod Portal");
			Assert.Contains("5.00 log Tod: VOLAR", p);
			Assert.Contains("6.00 log Tod: RUN", p);
			Assert.Contains("6.50 hide Tod", p);
			Assert.Contains("6.50 show Tob_hundido", p);
			Assert.Contains("12.00 show Tod", p);
		}
	}

	// The level's tutorial: its first trigger slows the game (a jump lasts longer) and shows the help, only the first
	// time; the next trigger hides it and gives the normal speed back; Tod passing the arrows takes them away.
	[Fact]
	public void TheTutorialSlowsTheGameOnceUntilItsEndTrigger()
	{
		using (Juego j = new Juego())
		{
			// The slowed jump at 5.53 shows no RUN before QuitarTuto at 7, while the jump at 7.53
			// at normal speed ends with RUN at 8.23, 0.70 s later.
			string p = j.Jugar(Corre + " --seconds 9 --at 5 --hit Tod tutorial --at 5.5 --swipe up --at 7 --hit Tod QuitarTuto --at 7.5 --swipe up"
				+ " --at 8.5 --hit Tod QuitarFlechas");
			Assert.Contains("5.00 on Ayuda1", p);
			Assert.Contains("5.53 log Tod: JUMP", p);
			Assert.DoesNotContain("Tod: RUN", p.Substring(p.IndexOf("5.53 log Tod: JUMP"), p.IndexOf("7.00 off Ayuda1") - p.IndexOf("5.53 log Tod: JUMP")));
			Assert.Contains("7.53 log Tod: JUMP", p);
			Assert.Contains("8.23 log Tod: RUN", p);
			Assert.Contains("8.50 off flecha3", p);
			// Same Juego, so this is the second time the trigger is met and the help no longer
			// appears.
			p = j.Jugar(Corre + " --seconds 6 --at 5 --hit Tod tutorial");
			Assert.DoesNotContain("Ayuda1", p);
		}
	}

	[Fact]
	public void TheJumpTutorialAlmostStopsTheGameAndResumesItByItself()
	{
		using (Juego j = new Juego())
		{
			// The help stays from 5 to 15 without any input, and --seconds 17 leaves room to see
			// it go.
			string p = j.Jugar(Corre + " --seconds 17 --at 5 --hit Tod tutojumptoone");
			Assert.Contains("5.00 on AyudaSalto", p);
			Assert.Contains("15.00 off AyudaSalto", p);
		}
	}

	[Fact]
	public void PastTheNoJumpMarkSwipesAndKeysDoNothing()
	{
		using (Juego j = new Juego())
		{
			// Both the swipe and the A key come after NoSalto at 5.
			string p = j.Jugar(Corre + " --seconds 7 --at 5 --hit Tod NoSalto --at 5.5 --swipe up --at 6 --key A");
			Assert.DoesNotContain("Tod: JUMP", p);
		}
	}

	[Fact]
	public void TheIceWallKillsTodWhoThenReachesNoFinish()
	{
		using (Juego j = new Juego())
		{
			// The Final at 6.5 comes after the death at 5, and neither a win screen nor a star
			// write follows.
			string p = j.Jugar(Corre + " --seconds 9 --at 5 --hit Tod ParedHielo --at 6.5 --hit Tod Final");
			Assert.Contains("5.00 log Tod: MORIR", p);
			Assert.Contains("6.00 on LoseAnime", p);
			Assert.DoesNotContain("WinAnime", p);
			Assert.DoesNotContain("prefs one_estrellas", p);
		}
	}

	[Fact]
	public void TheFireButtonAndTheBombIndicatorShowOnlyWithAmmunition()
	{
		using (Juego j = new Juego())
		{
			// No go trigger is needed: at 0.00 the fire button is hidden and the indicator off,
			// and both change with the pickup at 5.
			string p = j.Jugar("--scene nivel1_1 --seconds 6 --at 5 --hit Tod Municion1");
			Assert.Contains("0.00 hide disparo", p);
			Assert.Contains("0.00 material indicador_bomba: no", p);
			Assert.Contains("5.00 show disparo", p);
			Assert.Contains("5.00 material indicador_bomba: yes", p);
		}
	}
}
