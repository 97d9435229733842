/*
 * Reads and updates per-save-slot progress for the game singleton: star counts, passed-level
 * counts, difficulty levels for each exercise type, coins, ammunition and one more per-slot
 * counter. Every getter picks the field for the active `slot` (1, 2 and, for some exercises, 3),
 * copies it into a shared field and returns that shared field, so a slot with no matching branch
 * returns whatever that shared field held before. Each mutator changes the in-memory field for the
 * active slot, writes it to PlayerPrefs under a key spelled like the field, and then calls
 * PlayerPrefs.Save, even when nothing changed. The stage methods group per-level star fields into
 * nine stages of six levels each.
 */
using UnityEngine;
using System.Xml.Serialization;
using UnityEngine.UI;

public partial class Singleton : MonoBehaviour {

	/// <summary>
	/// Counts how many of the six levels in stage `stagepedido` have at least one star, giving 0 to
	/// 6. It first turns each of the 54 level star fields of the active slot into a 0/1 flag, then
	/// sums the six flags of the requested stage. Example: with one_estrellas1_1 = 3,
	/// one_estrellas1_3 = 1 and the rest of stage 1 at 0, slot 1 and stage 1 give 2. A stage
	/// outside 1..9, or a slot other than 1 or 2, leaves stage_superados unassigned, and its
	/// previous value is returned.
	/// </summary>
	public int GetSuperadasStage(int stagepedido) {
		//one
		int b_11 = 0;
		// Each b_ local is a flag that starts at 0 and becomes 1 only when the matching star field
		// is above zero. All of them are filled on every call, whatever stage is requested.
		int b_21 = 0;
		int b_31 = 0;
		int b_41 = 0;
		int b_51 = 0;
		int b_61 = 0;
		int b_71 = 0;
		int b_81 = 0;
		int b_91 = 0;
		int b_101 = 0;
		int b_111 = 0;
		int b_121 = 0;
		int b_132 = 0;
		int b_142 = 0;
		int b_152 = 0;
		int b_162 = 0;
		int b_172 = 0;
		int b_182 = 0;
		int b_192 = 0;
		int b_202 = 0;
		int b_212 = 0;
		int b_222 = 0;
		int b_232 = 0;
		int b_242 = 0;
		int b_253 = 0;
		int b_263 = 0;
		int b_273 = 0;
		int b_283 = 0;
		int b_293 = 0;
		int b_303 = 0;
		int b_313 = 0;
		int b_323 = 0;
		int b_333 = 0;
		int b_343 = 0;
		int b_353 = 0;
		int b_363 = 0;
		int b_374 = 0;
		int b_384 = 0;
		int b_394 = 0;
		int b_404 = 0;
		int b_414 = 0;
		int b_424 = 0;
		int b_434 = 0;
		int b_444 = 0;
		int b_454 = 0;
		int b_464 = 0;
		int b_474 = 0;
		int b_484 = 0;
		int b_495 = 0;
		int b_505 = 0;
		int b_515 = 0;
		int b_525 = 0;
		int b_535 = 0;
		int b_545 = 0;
		// Slot 1 reads only the one_ star fields. Slot 3 has no branch in this method.
		if (slot == 1) {
			// A level counts as passed as soon as its star count is above zero; the number of
			// stars does not matter here. A zero or negative value leaves the flag at 0.
			if (one_estrellas1_1 > 0) {
				b_11 = 1;
			}
			if (one_estrellas1_2 > 0) {
				b_21 = 1;
			}
			if (one_estrellas1_3 > 0) {
				b_31 = 1;
			}
			if (one_estrellas1_4 > 0) {
				b_41 = 1;
			}
			if (one_estrellas1_5 > 0) {
				b_51 = 1;
			}
			if (one_estrellas1_6 > 0) {
				b_61 = 1;
			}

			if (one_estrellas1_7 > 0) {
				b_71 = 1;
			}
			if (one_estrellas1_8 > 0) {
				b_81 = 1;
			}
			if (one_estrellas1_9 > 0) {
				b_91 = 1;
			}
			if (one_estrellas1_10 > 0) {
				b_101 = 1;
			}
			if (one_estrellas1_11 > 0) {
				b_111 = 1;
			}
			if (one_estrellas1_12 > 0) {
				b_121 = 1;
			}

			// The estrellas2_ fields feed stages 3 and 4, six levels each, just as the estrellas1_
			// fields feed stages 1 and 2.
			if (one_estrellas2_1 > 0) {
				b_132 = 1;
			}
			if (one_estrellas2_2 > 0) {
				b_142 = 1;
			}
			if (one_estrellas2_3 > 0) {
				b_152 = 1;
			}
			if (one_estrellas2_4 > 0) {
				b_162 = 1;
			}
			if (one_estrellas2_5 > 0) {
				b_172 = 1;
			}
			if (one_estrellas2_6 > 0) {
				b_182 = 1;
			}

			if (one_estrellas2_7 > 0) {
				b_192 = 1;
			}
			if (one_estrellas2_8 > 0) {
				b_202 = 1;
			}
			if (one_estrellas2_9 > 0) {
				b_212 = 1;
			}
			if (one_estrellas2_10 > 0) {
				b_222 = 1;
			}
			if (one_estrellas2_11 > 0) {
				b_232 = 1;
			}
			if (one_estrellas2_12 > 0) {
				b_242 = 1;
			}

			// The estrellas3_ fields split the same way into stages 5 and 6.
			if (one_estrellas3_1 > 0) {
				b_253 = 1;
			}
			if (one_estrellas3_2 > 0) {
				b_263 = 1;
			}
			if (one_estrellas3_3 > 0) {
				b_273 = 1;
			}
			if (one_estrellas3_4 > 0) {
				b_283 = 1;
			}
			if (one_estrellas3_5 > 0) {
				b_293 = 1;
			}
			if (one_estrellas3_6 > 0) {
				b_303 = 1;
			}

			if (one_estrellas3_7 > 0) {
				b_313 = 1;
			}
			if (one_estrellas3_8 > 0) {
				b_323 = 1;
			}
			if (one_estrellas3_9 > 0) {
				b_333 = 1;
			}
			if (one_estrellas3_10 > 0) {
				b_343 = 1;
			}
			if (one_estrellas3_11 > 0) {
				b_353 = 1;
			}
			if (one_estrellas3_12 > 0) {
				b_363 = 1;
			}

			// From here the groups 7, 8 and 9 hold only six levels each, so each one maps onto a
			// single stage of the same number.
			if (one_estrellas7_1 > 0) {
				b_374 = 1;
			}
			if (one_estrellas7_2 > 0) {
				b_384 = 1;
			}
			if (one_estrellas7_3 > 0) {
				b_394 = 1;
			}
			if (one_estrellas7_4 > 0) {
				b_404 = 1;
			}
			if (one_estrellas7_5 > 0) {
				b_414 = 1;
			}
			if (one_estrellas7_6 > 0) {
				b_424 = 1;
			}

			if (one_estrellas8_1 > 0) {
				b_434 = 1;
			}
			if (one_estrellas8_2 > 0) {
				b_444 = 1;
			}
			if (one_estrellas8_3 > 0) {
				b_454 = 1;
			}
			if (one_estrellas8_4 > 0) {
				b_464 = 1;
			}
			if (one_estrellas8_5 > 0) {
				b_474 = 1;
			}
			if (one_estrellas8_6 > 0) {
				b_484 = 1;
			}

			if (one_estrellas9_1 > 0) {
				b_495 = 1;
			}
			if (one_estrellas9_2 > 0) {
				b_505 = 1;
			}
			if (one_estrellas9_3 > 0) {
				b_515 = 1;
			}
			if (one_estrellas9_4 > 0) {
				b_525 = 1;
			}
			if (one_estrellas9_5 > 0) {
				b_535 = 1;
			}
			if (one_estrellas9_6 > 0) {
				b_545 = 1;
			}

			// Stage n takes six consecutive flags: stages 1 and 2 split group 1 into levels 1–6
			// and 7–12, stages 3–6 do the same for groups 2 and 3, and stages 7–9 each take a
			// whole group.
			if (stagepedido == 1) {
				stage_superados = b_11 + b_21 + b_31 + b_41 + b_51 + b_61;
			} else if (stagepedido == 2) {
				stage_superados = b_71 + b_81 + b_91 + b_101 + b_111 + b_121;
			} else if (stagepedido == 3) {
				stage_superados = b_132 + b_142 + b_152 + b_162 + b_172 + b_182;
			} else if (stagepedido == 4) {
				stage_superados = b_192 + b_202 + b_212 + b_222 + b_232 + b_242;
			} else if (stagepedido == 5) {
				stage_superados = b_253 + b_263 + b_273 + b_283 + b_293 + b_303;
			} else if (stagepedido == 6) {
				stage_superados = b_313 + b_323 + b_333 + b_343 + b_353 + b_363;
			} else if (stagepedido == 7) {
				stage_superados = b_374 + b_384 + b_394 + b_404 + b_414 + b_424;
			} else if (stagepedido == 8) {
				stage_superados = b_434 + b_444 + b_454 + b_464 + b_474 + b_484;
			} else if (stagepedido == 9) {
				stage_superados = b_495 + b_505 + b_515 + b_525 + b_535 + b_545;
			}
		//two
		} else if (slot == 2) {
			// Same mapping as slot 1, but reading the two_ star fields, so the two slots keep
			// separate progress.
			if (two_estrellas1_1 > 0) {
				b_11 = 1;
			}
			if (two_estrellas1_2 > 0) {
				b_21 = 1;
			}
			if (two_estrellas1_3 > 0) {
				b_31 = 1;
			}
			if (two_estrellas1_4 > 0) {
				b_41 = 1;
			}
			if (two_estrellas1_5 > 0) {
				b_51 = 1;
			}
			if (two_estrellas1_6 > 0) {
				b_61 = 1;
			}

			if (two_estrellas1_7 > 0) {
				b_71 = 1;
			}
			if (two_estrellas1_8 > 0) {
				b_81 = 1;
			}
			if (two_estrellas1_9 > 0) {
				b_91 = 1;
			}
			if (two_estrellas1_10 > 0) {
				b_101 = 1;
			}
			if (two_estrellas1_11 > 0) {
				b_111 = 1;
			}
			if (two_estrellas1_12 > 0) {
				b_121 = 1;
			}

			if (two_estrellas2_1 > 0) {
				b_132 = 1;
			}
			if (two_estrellas2_2 > 0) {
				b_142 = 1;
			}
			if (two_estrellas2_3 > 0) {
				b_152 = 1;
			}
			if (two_estrellas2_4 > 0) {
				b_162 = 1;
			}
			if (two_estrellas2_5 > 0) {
				b_172 = 1;
			}
			if (two_estrellas2_6 > 0) {
				b_182 = 1;
			}

			if (two_estrellas2_7 > 0) {
				b_192 = 1;
			}
			if (two_estrellas2_8 > 0) {
				b_202 = 1;
			}
			if (two_estrellas2_9 > 0) {
				b_212 = 1;
			}
			if (two_estrellas2_10 > 0) {
				b_222 = 1;
			}
			if (two_estrellas2_11 > 0) {
				b_232 = 1;
			}
			if (two_estrellas2_12 > 0) {
				b_242 = 1;
			}

			if (two_estrellas3_1 > 0) {
				b_253 = 1;
			}
			if (two_estrellas3_2 > 0) {
				b_263 = 1;
			}
			if (two_estrellas3_3 > 0) {
				b_273 = 1;
			}
			if (two_estrellas3_4 > 0) {
				b_283 = 1;
			}
			if (two_estrellas3_5 > 0) {
				b_293 = 1;
			}
			if (two_estrellas3_6 > 0) {
				b_303 = 1;
			}

			if (two_estrellas3_7 > 0) {
				b_313 = 1;
			}
			if (two_estrellas3_8 > 0) {
				b_323 = 1;
			}
			if (two_estrellas3_9 > 0) {
				b_333 = 1;
			}
			if (two_estrellas3_10 > 0) {
				b_343 = 1;
			}
			if (two_estrellas3_11 > 0) {
				b_353 = 1;
			}
			if (two_estrellas3_12 > 0) {
				b_363 = 1;
			}

			if (two_estrellas7_1 > 0) {
				b_374 = 1;
			}
			if (two_estrellas7_2 > 0) {
				b_384 = 1;
			}
			if (two_estrellas7_3 > 0) {
				b_394 = 1;
			}
			if (two_estrellas7_4 > 0) {
				b_404 = 1;
			}
			if (two_estrellas7_5 > 0) {
				b_414 = 1;
			}
			if (two_estrellas7_6 > 0) {
				b_424 = 1;
			}

			if (two_estrellas8_1 > 0) {
				b_434 = 1;
			}
			if (two_estrellas8_2 > 0) {
				b_444 = 1;
			}
			if (two_estrellas8_3 > 0) {
				b_454 = 1;
			}
			if (two_estrellas8_4 > 0) {
				b_464 = 1;
			}
			if (two_estrellas8_5 > 0) {
				b_474 = 1;
			}
			if (two_estrellas8_6 > 0) {
				b_484 = 1;
			}

			if (two_estrellas9_1 > 0) {
				b_495 = 1;
			}
			if (two_estrellas9_2 > 0) {
				b_505 = 1;
			}
			if (two_estrellas9_3 > 0) {
				b_515 = 1;
			}
			if (two_estrellas9_4 > 0) {
				b_525 = 1;
			}
			if (two_estrellas9_5 > 0) {
				b_535 = 1;
			}
			if (two_estrellas9_6 > 0) {
				b_545 = 1;
			}

			// Same stage-to-flag sums as in slot 1, so both slots report stages in the same order.
			if (stagepedido == 1) {
				stage_superados = b_11 + b_21 + b_31 + b_41 + b_51 + b_61;
			} else if (stagepedido == 2) {
				stage_superados = b_71 + b_81 + b_91 + b_101 + b_111 + b_121;
			} else if (stagepedido == 3) {
				stage_superados = b_132 + b_142 + b_152 + b_162 + b_172 + b_182;
			} else if (stagepedido == 4) {
				stage_superados = b_192 + b_202 + b_212 + b_222 + b_232 + b_242;
			} else if (stagepedido == 5) {
				stage_superados = b_253 + b_263 + b_273 + b_283 + b_293 + b_303;
			} else if (stagepedido == 6) {
				stage_superados = b_313 + b_323 + b_333 + b_343 + b_353 + b_363;
			} else if (stagepedido == 7) {
				stage_superados = b_374 + b_384 + b_394 + b_404 + b_414 + b_424;
			} else if (stagepedido == 8) {
				stage_superados = b_434 + b_444 + b_454 + b_464 + b_474 + b_484;
			} else if (stagepedido == 9) {
				stage_superados = b_495 + b_505 + b_515 + b_525 + b_535 + b_545;
			}
		}
		// Returns the shared field, which keeps its value until the next call that matches a slot
		// and a stage.
		return stage_superados;
	}

	/// <summary>
	/// Sums the raw star counts of the six levels in stage `stagepedido` for the active slot, using
	/// the same stage-to-level mapping as GetSuperadasStage. Example: stars 3, 2, 0, 1, 0, 3 in
	/// levels 1–6 give 9 for stage 1. An unmatched stage or slot returns the previous
	/// stage_estrellas.
	/// </summary>
	public int GetEstrellasStage(int stagepedido) {
		//one
		if (slot == 1) {
			// Stages 1–6 take halves of the twelve-level groups 1–3. Stages 7–9 take the six-level
			// groups 7–9.
			if (stagepedido == 1) {
				stage_estrellas = one_estrellas1_1 + one_estrellas1_2 + one_estrellas1_3 + one_estrellas1_4 + one_estrellas1_5 + one_estrellas1_6;
			} else if (stagepedido == 2) {
				stage_estrellas = one_estrellas1_7 + one_estrellas1_8 + one_estrellas1_9 + one_estrellas1_10 + one_estrellas1_11 + one_estrellas1_12;
			} else if (stagepedido == 3) {
				stage_estrellas = one_estrellas2_1 + one_estrellas2_2 + one_estrellas2_3 + one_estrellas2_4 + one_estrellas2_5 + one_estrellas2_6;
			} else if (stagepedido == 4) {
				stage_estrellas = one_estrellas2_7 + one_estrellas2_8 + one_estrellas2_9 + one_estrellas2_10 + one_estrellas2_11 + one_estrellas2_12;
			} else if (stagepedido == 5) {
				stage_estrellas = one_estrellas3_1 + one_estrellas3_2 + one_estrellas3_3 + one_estrellas3_4 + one_estrellas3_5 + one_estrellas3_6;
			} else if (stagepedido == 6) {
				stage_estrellas = one_estrellas3_7 + one_estrellas3_8 + one_estrellas3_9 + one_estrellas3_10 + one_estrellas3_11 + one_estrellas3_12;
			} else if (stagepedido == 7) {
				stage_estrellas = one_estrellas7_1 + one_estrellas7_2 + one_estrellas7_3 + one_estrellas7_4 + one_estrellas7_5 + one_estrellas7_6;
			} else if (stagepedido == 8) {
				stage_estrellas = one_estrellas8_1 + one_estrellas8_2 + one_estrellas8_3 + one_estrellas8_4 + one_estrellas8_5 + one_estrellas8_6;
			} else if (stagepedido == 9) {
				stage_estrellas = one_estrellas9_1 + one_estrellas9_2 + one_estrellas9_3 + one_estrellas9_4 + one_estrellas9_5 + one_estrellas9_6;
			}

		//two
		} else if (slot == 2) {
			// Slot 2 repeats the sums with the two_ fields.
			if (stagepedido == 1) {
				stage_estrellas = two_estrellas1_1 + two_estrellas1_2 + two_estrellas1_3 + two_estrellas1_4 + two_estrellas1_5 + two_estrellas1_6;
			} else if (stagepedido == 2) {
				stage_estrellas = two_estrellas1_7 + two_estrellas1_8 + two_estrellas1_9 + two_estrellas1_10 + two_estrellas1_11 + two_estrellas1_12;
			} else if (stagepedido == 3) {
				stage_estrellas = two_estrellas2_1 + two_estrellas2_2 + two_estrellas2_3 + two_estrellas2_4 + two_estrellas2_5 + two_estrellas2_6;
			} else if (stagepedido == 4) {
				stage_estrellas = two_estrellas2_7 + two_estrellas2_8 + two_estrellas2_9 + two_estrellas2_10 + two_estrellas2_11 + two_estrellas2_12;
			} else if (stagepedido == 5) {
				stage_estrellas = two_estrellas3_1 + two_estrellas3_2 + two_estrellas3_3 + two_estrellas3_4 + two_estrellas3_5 + two_estrellas3_6;
			} else if (stagepedido == 6) {
				stage_estrellas = two_estrellas3_7 + two_estrellas3_8 + two_estrellas3_9 + two_estrellas3_10 + two_estrellas3_11 + two_estrellas3_12;
			} else if (stagepedido == 7) {
				stage_estrellas = two_estrellas7_1 + two_estrellas7_2 + two_estrellas7_3 + two_estrellas7_4 + two_estrellas7_5 + two_estrellas7_6;
			} else if (stagepedido == 8) {
				stage_estrellas = two_estrellas8_1 + two_estrellas8_2 + two_estrellas8_3 + two_estrellas8_4 + two_estrellas8_5 + two_estrellas8_6;
			} else if (stagepedido == 9) {
				stage_estrellas = two_estrellas9_1 + two_estrellas9_2 + two_estrellas9_3 + two_estrellas9_4 + two_estrellas9_5 + two_estrellas9_6;
			}
		}
		// The result stays in stage_estrellas, so other code that reads that field sees the last
		// computed stage.
		return stage_estrellas;
	}

	/// <summary>
	/// Returns the passed-level count for slot 1 or 2. For any other slot, NivelesSuperados keeps
	/// its old value.
	/// </summary>
	public int GetNivelesSuperados() {
		if (slot == 1) {
			NivelesSuperados = one_NivelesSuperados;
		} else if (slot == 2) {
			NivelesSuperados = two_NivelesSuperados;
		} 
		return NivelesSuperados;
	}

	/// <summary>
	/// Unlike the passed-level count, the addition level also has a value for slot 3.
	/// </summary>
	public int GetNivelSumas() {
		if (slot == 1) {
			nivelsuma = one_nivelsuma;
		} else if (slot == 2) {
			nivelsuma = two_nivelsuma;
		} else if (slot == 3) {
			nivelsuma = three_nivelsuma;
		}
		return nivelsuma;
	}

	/// <summary>
	/// Selects the subtraction level for slots 1–3 through the shared nivelresta field.
	/// </summary>
	public int GetNivelRestas() {
		if (slot == 1) {
			nivelresta = one_nivelresta;
		} else if (slot == 2) {
			nivelresta = two_nivelresta;
		} else if (slot == 3) {
			nivelresta = three_nivelresta;
		}
		return nivelresta;
	}

	/// <summary>
	/// Selects the multiplication level for slots 1–3 through the shared nivelmulti field.
	/// </summary>
	public int GetNivelMulti() {
		if (slot == 1) {
			nivelmulti = one_nivelmulti;
		} else if (slot == 2) {
			nivelmulti = two_nivelmulti;
		} else if (slot == 3) {
			nivelmulti = three_nivelmulti;
		}
		return nivelmulti;
	}


	/// <summary>
	/// Selects the identifica level for slots 1–3 through the shared nivelidentifica field.
	/// </summary>
	public int GetNivelIdentifica() {
		if (slot == 1) {
			nivelidentifica = one_nivelidentifica;
		} else if (slot == 2) {
			nivelidentifica = two_nivelidentifica;
		} else if (slot == 3) {
			nivelidentifica = three_nivelidentifica;
		}
		return nivelidentifica;
	}

	/// <summary>
	/// Only slots 1 and 2 have a series level. Slot 3 returns the previous nivelseries.
	/// </summary>
	public int GetNivelSeries() {
		if (slot == 1) {
			nivelseries = one_nivelseries;
		} else if (slot == 2) {
			nivelseries = two_nivelseries;
		}
		return nivelseries;
	}

	/// <summary>
	/// Only slots 1 and 2 have a cuenta level. Slot 3 returns the previous nivelcuenta.
	/// </summary>
	public int GetNivelCuenta() {
		if (slot == 1) {
			nivelcuenta = one_nivelcuenta;
		} else if (slot == 2) {
			nivelcuenta = two_nivelcuenta;
		}
		return nivelcuenta;
	}

	/// <summary>
	/// Only slots 1 and 2 have a sumacuenta level. Any other slot returns the previous
	/// nivelsumacuenta.
	/// </summary>
	public int GetNivelSumaCuenta() {
		if (slot == 1) {
			nivelsumacuenta = one_nivelsumacuenta;
		} else if (slot == 2) {
			nivelsumacuenta = two_nivelsumacuenta;
		} 
		return nivelsumacuenta;
	}

	/// <summary>
	/// Selects the division level for slots 1–3 through the shared niveldivi field.
	/// </summary>
	public int GetNivelDivi() {
		if (slot == 1) {
			niveldivi = one_niveldivi;
		} else if (slot == 2) {
			niveldivi = two_niveldivi;
		} else if (slot == 3) {
			niveldivi = three_niveldivi;
		}
		return niveldivi;
	}

	/// <summary>
	/// Raises the active slot's addition level by 2, with no upper bound; for example 3 becomes 5.
	/// The matching Bajar method lowers it by 1, so one raise followed by one lowering is a net
	/// gain of 1.
	/// </summary>
	public void AumentarNivelSumas() {
		if (slot == 1) {
			one_nivelsuma = one_nivelsuma + 2;
			// The PlayerPrefs key matches the field name, so the value can be found again under
			// that name.
			PlayerPrefs.SetInt("one_nivelsuma", one_nivelsuma);
		} else if (slot == 2) {
			two_nivelsuma = two_nivelsuma + 2;
			PlayerPrefs.SetInt("two_nivelsuma", two_nivelsuma);
		} else if (slot == 3) {
			three_nivelsuma = three_nivelsuma + 2;
			PlayerPrefs.SetInt("three_nivelsuma", three_nivelsuma);
		}
		// Called outside the branches, so it also runs when the slot matched nothing and no key
		// was set.
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Raises the passed-level count only when `nivelillo` is exactly one above it, so levels
	/// unlock strictly in order. Example: with a count of 4, nivelillo 5 sets it to 5, while 4 (a
	/// replay) or 7 (a skip) leaves it at 4. Slot 3 is ignored.
	/// </summary>
	public void AumentarNivelesConseguidos(int nivelillo) {
		if (slot == 1) {
			if ((nivelillo - one_NivelesSuperados) == 1) {
				one_NivelesSuperados = one_NivelesSuperados + 1;
				PlayerPrefs.SetInt("one_NivelesSuperados", one_NivelesSuperados);
			}
		} else if (slot == 2) {
			if ((nivelillo - two_NivelesSuperados) == 1) {
				two_NivelesSuperados = two_NivelesSuperados + 1;
				PlayerPrefs.SetInt("two_NivelesSuperados", two_NivelesSuperados);
			}
		}
		// Save runs even when the count did not change.
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Raises the active slot's subtraction level by 2 for slots 1–3 and stores it.
	/// </summary>
	public void AumentarNivelRestas() {
		if (slot == 1) {
			one_nivelresta = one_nivelresta + 2;
			PlayerPrefs.SetInt("one_nivelresta", one_nivelresta);
		} else if (slot == 2) {
			two_nivelresta = two_nivelresta + 2;
			PlayerPrefs.SetInt("two_nivelresta", two_nivelresta);
		} else if (slot == 3) {
			three_nivelresta = three_nivelresta + 2;
			PlayerPrefs.SetInt("three_nivelresta", three_nivelresta);
		}
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Raises the active slot's multiplication level by 2 for slots 1–3 and stores it.
	/// </summary>
	public void AumentarNivelMulti() {
		if (slot == 1) {
			one_nivelmulti = one_nivelmulti + 2;
			PlayerPrefs.SetInt("one_nivelmulti", one_nivelmulti);
		} else if (slot == 2) {
			two_nivelmulti = two_nivelmulti + 2;
			PlayerPrefs.SetInt("two_nivelmulti", two_nivelmulti);
		} else if (slot == 3) {
			three_nivelmulti = three_nivelmulti + 2;
			PlayerPrefs.SetInt("three_nivelmulti", three_nivelmulti);
		}
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Raises the active slot's identifica level by 2 for slots 1–3 and stores it.
	/// </summary>
	public void AumentarNivelIdentifica() {
		if (slot == 1) {
			one_nivelidentifica = one_nivelidentifica + 2;
			PlayerPrefs.SetInt("one_nivelidentifica", one_nivelidentifica);
		} else if (slot == 2) {
			two_nivelidentifica = two_nivelidentifica + 2;
			PlayerPrefs.SetInt("two_nivelidentifica", two_nivelidentifica);
		} else if (slot == 3) {
			three_nivelidentifica = three_nivelidentifica + 2;
			PlayerPrefs.SetInt("three_nivelidentifica", three_nivelidentifica);
		}
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Raises the series level by 2 for slots 1 and 2. Slot 3 changes nothing, but Save still runs.
	/// </summary>
	public void AumentarNivelSeries() {
		if (slot == 1) {
			one_nivelseries = one_nivelseries + 2;
			PlayerPrefs.SetInt("one_nivelseries", one_nivelseries);
		} else if (slot == 2) {
			two_nivelseries = two_nivelseries + 2;
			PlayerPrefs.SetInt("two_nivelseries", two_nivelseries);
		}
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Raises the cuenta level by 2 for slots 1 and 2 only.
	/// </summary>
	public void AumentarNivelCuenta() {
		if (slot == 1) {
			one_nivelcuenta = one_nivelcuenta + 2;
			PlayerPrefs.SetInt("one_nivelcuenta", one_nivelcuenta);
		} else if (slot == 2) {
			two_nivelcuenta = two_nivelcuenta + 2;
			PlayerPrefs.SetInt("two_nivelcuenta", two_nivelcuenta);
		}
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Raises the sumacuenta level by 2 for slots 1 and 2 only.
	/// </summary>
	public void AumentarNivelSumaCuenta() {
		if (slot == 1) {
			one_nivelsumacuenta = one_nivelsumacuenta + 2;
			PlayerPrefs.SetInt("one_nivelsumacuenta", one_nivelsumacuenta);
		} else if (slot == 2) {
			two_nivelsumacuenta = two_nivelsumacuenta + 2;
			PlayerPrefs.SetInt("two_nivelsumacuenta", two_nivelsumacuenta);
		}
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Raises the division level by 2 for slots 1–3 and stores it.
	/// </summary>
	public void AumentarNivelDivi() {
		if (slot == 1) {
			one_niveldivi = one_niveldivi + 2;
			PlayerPrefs.SetInt("one_niveldivi", one_niveldivi);
		} else if (slot == 2) {
			two_niveldivi = two_niveldivi + 2;
			PlayerPrefs.SetInt("two_niveldivi", two_niveldivi);
		} else if (slot == 3) {
			three_niveldivi = three_niveldivi + 2;
			PlayerPrefs.SetInt("three_niveldivi", three_niveldivi);
		}
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Lowers the active slot's addition level by 1 but never below 1. Example: 2 becomes 1, and 1
	/// stays 1. A value already at 1 or below is neither changed nor rewritten to PlayerPrefs.
	/// </summary>
	public void BajarNivelSumas() {
		if (slot == 1) {
			// The test comes before the subtraction, so after a single call the value can only
			// reach 1, never 0.
			if (one_nivelsuma > 1) {
				one_nivelsuma = one_nivelsuma - 1;
				PlayerPrefs.SetInt("one_nivelsuma", one_nivelsuma);
			}
		} else if (slot == 2) {
			if (two_nivelsuma > 1) {
				two_nivelsuma = two_nivelsuma - 1;
				PlayerPrefs.SetInt("two_nivelsuma", two_nivelsuma);
			}

		} else if (slot == 3) {
			if (three_nivelsuma > 1) {
				three_nivelsuma = three_nivelsuma - 1;
				PlayerPrefs.SetInt("three_nivelsuma", three_nivelsuma);
			}
		}
		PlayerPrefs.Save();
	}


	/// <summary>
	/// Lowers the subtraction level by 1 with the same floor of 1, for slots 1–3.
	/// </summary>
	public void BajarNivelRestas() {
		if (slot == 1) {
			if (one_nivelresta > 1) {
				one_nivelresta = one_nivelresta - 1;
				PlayerPrefs.SetInt("one_nivelresta", one_nivelresta);
			}
		} else if (slot == 2) {
			if (two_nivelresta > 1) {
				two_nivelresta = two_nivelresta - 1;
				PlayerPrefs.SetInt("two_nivelresta", two_nivelresta);
			}
		} else if (slot == 3) {
			if (three_nivelresta > 1) {
				three_nivelresta = three_nivelresta - 1;
				PlayerPrefs.SetInt("three_nivelresta", three_nivelresta);
			}
		}
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Lowers the multiplication level by 1 with the same floor of 1, for slots 1–3.
	/// </summary>
	public void BajarNivelMulti() {
		if (slot == 1) {
			if (one_nivelmulti > 1) {
				one_nivelmulti = one_nivelmulti - 1;
				PlayerPrefs.SetInt("one_nivelmulti", one_nivelmulti);
			}
		} else if (slot == 2) {
			if (two_nivelmulti > 1) {
				two_nivelmulti = two_nivelmulti - 1;
				PlayerPrefs.SetInt("two_nivelmulti", two_nivelmulti);
			}
		} else if (slot == 3) {
			if (three_nivelmulti > 1) {
				three_nivelmulti = three_nivelmulti - 1;
				PlayerPrefs.SetInt("three_nivelmulti", three_nivelmulti);
			}
		}
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Lowers the identifica level by 1 with a floor of 1. This method has branches for slots 1 and
	/// 2 only.
	/// </summary>
	public void BajarNivelIdentifica() {
		if (slot == 1) {
			if (one_nivelidentifica > 1) {
				one_nivelidentifica = one_nivelidentifica - 1;
				PlayerPrefs.SetInt("one_nivelidentifica", one_nivelidentifica);
			}
		} else if (slot == 2) {
			if (two_nivelidentifica > 1) {
				two_nivelidentifica = two_nivelidentifica - 1;
				PlayerPrefs.SetInt("two_nivelidentifica", two_nivelidentifica);
			}
		}
		PlayerPrefs.Save();
	}
	/// <summary>
	/// Lowers the series level by 1 with a floor of 1, for slots 1 and 2.
	/// </summary>
	public void BajarNivelSeries() {
		if (slot == 1) {
			if (one_nivelseries > 1) {
				one_nivelseries = one_nivelseries - 1;
				PlayerPrefs.SetInt("one_nivelseries", one_nivelseries);
			}
		} else if (slot == 2) {
			if (two_nivelseries > 1) {
				two_nivelseries = two_nivelseries - 1;
				PlayerPrefs.SetInt("two_nivelseries", two_nivelseries);
			}
		}
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Lowers the cuenta level by 1 with a floor of 1, for slots 1 and 2.
	/// </summary>
	public void BajarNivelCuenta() {
		if (slot == 1) {
			if (one_nivelcuenta > 1) {
				one_nivelcuenta = one_nivelcuenta - 1;
				PlayerPrefs.SetInt("one_nivelcuenta", one_nivelcuenta);
			}
		} else if (slot == 2) {
			if (two_nivelcuenta > 1) {
				two_nivelcuenta = two_nivelcuenta - 1;
				PlayerPrefs.SetInt("two_nivelcuenta", two_nivelcuenta);
			}
		}
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Lowers the sumacuenta level by 1 with a floor of 1, for slots 1 and 2.
	/// </summary>
	public void BajarNivelSumaCuenta() {
		if (slot == 1) {
			if (one_nivelsumacuenta > 1) {
				one_nivelsumacuenta = one_nivelsumacuenta - 1;
				PlayerPrefs.SetInt("one_nivelsumacuenta", one_nivelsumacuenta);
			}
		} else if (slot == 2) {
			if (two_nivelsumacuenta > 1) {
				two_nivelsumacuenta = two_nivelsumacuenta - 1;
				PlayerPrefs.SetInt("two_nivelsumacuenta", two_nivelsumacuenta);
			}
		} 
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Lowers the division level by 1 with a floor of 1. This method has branches for slots 1 and 2
	/// only.
	/// </summary>
	public void BajarNivelDivi() {
		if (slot == 1) {
			if (one_niveldivi > 1) {
				one_niveldivi = one_niveldivi - 1;
				PlayerPrefs.SetInt("one_niveldivi", one_niveldivi);
			}
		} else if (slot == 2) {
			if (two_niveldivi > 1) {
				two_niveldivi = two_niveldivi - 1;
				PlayerPrefs.SetInt("two_niveldivi", two_niveldivi);
			}
		}
		PlayerPrefs.Save();
	}

	/// <summary>
	/// The parameter hides the `slot` field, so this only records the value in ultimoslot and
	/// PlayerPrefs. The active slot that the other methods read is not changed here.
	/// </summary>
	public void GuardarUltimoSlot(int slot) {
		ultimoslot = slot;
		PlayerPrefs.SetInt("ultimoslot", ultimoslot);
		PlayerPrefs.Save();
	}
	
	/// <summary>
	/// Replaces the active slot's coin total with `monedas` rather than adding to it, so callers
	/// must pass the full new total.
	/// </summary>
	public void Guardarpuntuacion(int monedas) {		
		if (slot == 1) {
			one_monedas = monedas;
			PlayerPrefs.SetInt("one_monedas", one_monedas);
		} else if (slot == 2) {
			two_monedas = monedas;
			PlayerPrefs.SetInt("two_monedas", two_monedas);
		} else if (slot == 3) {
			three_monedas = monedas;
			PlayerPrefs.SetInt("three_monedas", three_monedas);
		}
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Like the coin total, replaces the active slot's ammunition count with the value passed in.
	/// </summary>
	public void Guardarmunicion(int municion) {		
		if (slot == 1) {
			one_municion = municion;
			PlayerPrefs.SetInt("one_municion", one_municion);
		} else if (slot == 2) {
			two_municion = municion;
			PlayerPrefs.SetInt("two_municion", two_municion);
		} else if (slot == 3) {
			three_municion = municion;
			PlayerPrefs.SetInt("three_municion", three_municion);
		}
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Takes no value: it stores the one_sacapuntas or two_sacapuntas field as it stands, so
	/// callers must update that field before calling. Slot 3 writes nothing.
	/// </summary>
	public void Guardarsacapuntas() {
		if (slot == 1) {
			PlayerPrefs.SetInt("one_sacapuntas", one_sacapuntas);
		} else if (slot == 2) {
			PlayerPrefs.SetInt("two_sacapuntas", two_sacapuntas);
		}
		PlayerPrefs.Save();
	}

}
