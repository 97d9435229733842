/*
 * Answers progress questions for the menu screens from the per-slot star fields of this Singleton.
 * It gives the swipe position a stage view opens at, whether a level is unlocked, and a star
 * total. The active slot selects between the one_ and two_ field sets. Each method writes its
 * answer into a class field (positionswipe, palpitodevuelto, edad, stage_estrellas) before
 * returning it. When no branch matches, such as a slot other than 1 or 2, that field is left as it
 * was and its previous value is returned. GuardarUltimoSlot and Recuperarultimoslot keep the last
 * used slot in PlayerPrefs under the key "ultimoslot".
 */
using UnityEngine;

  public partial class Singleton {
	
	
	/// <summary>
	/// Returns a position from 1 to 6: the place of the first level in the requested stage whose
	/// star field is 0, scanning in order. Stages 1–6 map onto the halves of groups 1–3 (stage 1
	/// uses estrellas1_1..1_6, stage 2 uses estrellas1_7..1_12, stage 3 uses estrellas2_1..2_6, and
	/// so on). Stages 7, 8 and 9 use their own estrellas7_*, 8_* and 9_* fields. For example, in
	/// slot 1, stage 2 with one_estrellas1_7=3 and one_estrellas1_8=0 gives 2.
	/// </summary>
	public int GetSwipe_stage(int stagepedido)
	{
	
	// Slot 1 reads only the one_ fields. The slot 2 branch below repeats the same stage mapping
	// with the two_ fields.
	if(slot==1){
	
	if(stagepedido==1) { 

			// Only the first zero counts. A later zero is ignored once an earlier level has no
			// stars.
			if(one_estrellas1_1==0) { 
					positionswipe=1;
				
				} else if(one_estrellas1_2==0) { 
					positionswipe=2;
			
				} else if(one_estrellas1_3==0) { 
					positionswipe=3;
			
				} else if(one_estrellas1_4==0) { 
					positionswipe=4;
			
				} else if(one_estrellas1_5==0) { 
					positionswipe=5;
			
				} else if(one_estrellas1_6==0) { 
					positionswipe=6;
			
				} else { 
					positionswipe=6;
			
				}
	
		} else if(stagepedido==2) { 
	
		
			// Stage 2 is the second half of group 1, so positions 1–6 correspond to fields 1_7
			// through 1_12.
			if(one_estrellas1_7==0) { 
					positionswipe=1;
				
				} else if(one_estrellas1_8==0) { 
					positionswipe=2;
			
				} else if(one_estrellas1_9==0) { 
					positionswipe=3;
			
				} else if(one_estrellas1_10==0) { 
					positionswipe=4;
			
				} else if(one_estrellas1_11==0) { 
					positionswipe=5;
			
				} else if(one_estrellas1_12==0) { 
					positionswipe=6;
			
				} else { 
					positionswipe=6;
			
				}
		
		
		
		} else if(stagepedido==3) { 
	
		
			// Stage 3 moves to group 2, starting again at its first field.
			if(one_estrellas2_1==0) { 
					positionswipe=1;
				
				} else if(one_estrellas2_2==0) { 
					positionswipe=2;
			
				} else if(one_estrellas2_3==0) { 
					positionswipe=3;
			
				} else if(one_estrellas2_4==0) { 
					positionswipe=4;
			
				} else if(one_estrellas2_5==0) { 
					positionswipe=5;
			
				} else if(one_estrellas2_6==0) { 
					positionswipe=6;
			
				} else { 
					positionswipe=6;
			
				}
		
		
		} else if(stagepedido==4) { 
	
			// Stage 4 covers the second half of group 2, fields 2_7 through 2_12.
			if(one_estrellas2_7==0) { 
					positionswipe=1;
				
				} else if(one_estrellas2_8==0) { 
					positionswipe=2;
			
				} else if(one_estrellas2_9==0) { 
					positionswipe=3;
			
				} else if(one_estrellas2_10==0) { 
					positionswipe=4;
			
				} else if(one_estrellas2_11==0) { 
					positionswipe=5;
			
				} else if(one_estrellas2_12==0) { 
					positionswipe=6;
			
				} else { 
					positionswipe=6;
			
				}
		
		
		
		} else if(stagepedido==5) { 
	
		
			// Stages 5 and 6 split group 3 the same way as the earlier stages.
			if(one_estrellas3_1==0) { 
					positionswipe=1;
				
				} else if(one_estrellas3_2==0) { 
					positionswipe=2;
			
				} else if(one_estrellas3_3==0) { 
					positionswipe=3;
			
				} else if(one_estrellas3_4==0) { 
					positionswipe=4;
			
				} else if(one_estrellas3_5==0) { 
					positionswipe=5;
			
				} else if(one_estrellas3_6==0) { 
					positionswipe=6;
			
				} else { 
					positionswipe=6;
			
				}
		
		
		} else if(stagepedido==6) {
	
			if(one_estrellas3_7==0) { 
					positionswipe=1;
				
				} else if(one_estrellas3_8==0) { 
					positionswipe=2;
			
				} else if(one_estrellas3_9==0) { 
					positionswipe=3;
			
				} else if(one_estrellas3_10==0) { 
					positionswipe=4;
			
				} else if(one_estrellas3_11==0) { 
					positionswipe=5;
			
				} else if(one_estrellas3_12==0) { 
					positionswipe=6;
			
				} else { 
					positionswipe=6;
			
				}
		
		} else if(stagepedido==7) {
	
			// From stage 7 on, each stage has its own field group, and only its first six fields
			// are checked.
			if(one_estrellas7_1==0) { 
					positionswipe=1;
				
				} else if(one_estrellas7_2==0) { 
					positionswipe=2;
			
				} else if(one_estrellas7_3==0) { 
					positionswipe=3;
			
				} else if(one_estrellas7_4==0) { 
					positionswipe=4;
			
				} else if(one_estrellas7_5==0) { 
					positionswipe=5;
			
				} else if(one_estrellas7_6==0) { 
					positionswipe=6;
			
				} else { 
					positionswipe=6;
			
				}
		
		} else if(stagepedido==8) {
	
			if(one_estrellas8_1==0) { 
					positionswipe=1;
				
				} else if(one_estrellas8_2==0) { 
					positionswipe=2;
			
				} else if(one_estrellas8_3==0) { 
					positionswipe=3;
			
				} else if(one_estrellas8_4==0) { 
					positionswipe=4;
			
				} else if(one_estrellas8_5==0) { 
					positionswipe=5;
			
				} else if(one_estrellas8_6==0) { 
					positionswipe=6;
			
				} else { 
					positionswipe=6;
			
				}
		
		} else if(stagepedido==9) {
	
			if(one_estrellas9_1==0) { 
					positionswipe=1;
				
				} else if(one_estrellas9_2==0) { 
					positionswipe=2;
			
				} else if(one_estrellas9_3==0) { 
					positionswipe=3;
			
				} else if(one_estrellas9_4==0) { 
					positionswipe=4;
			
				} else if(one_estrellas9_5==0) { 
					positionswipe=5;
			
				} else if(one_estrellas9_6==0) { 
					positionswipe=6;
			
				} else { 
					positionswipe=6;
			
				}
		
		} else { 
			
			
			// Any stage number outside 1–9, including 0 or a negative value, opens at position 1.
			positionswipe=1;
			
		}
		
		} else if (slot==2) { 
			
		
	// Same mapping as slot 1, reading the two_ fields instead.
	if(stagepedido==1) { 

			if(two_estrellas1_1==0) { 
					positionswipe=1;
				
				} else if(two_estrellas1_2==0) { 
					positionswipe=2;
			
				} else if(two_estrellas1_3==0) { 
					positionswipe=3;
			
				} else if(two_estrellas1_4==0) { 
					positionswipe=4;
			
				} else if(two_estrellas1_5==0) { 
					positionswipe=5;
			
				} else if(two_estrellas1_6==0) { 
					positionswipe=6;
			
				} else { 
					positionswipe=6;
			
				}
	
		} else if(stagepedido==2) { 
	
		
			if(two_estrellas1_7==0) { 
					positionswipe=1;
				
				} else if(two_estrellas1_8==0) { 
					positionswipe=2;
			
				} else if(two_estrellas1_9==0) { 
					positionswipe=3;
			
				} else if(two_estrellas1_10==0) { 
					positionswipe=4;
			
				} else if(two_estrellas1_11==0) { 
					positionswipe=5;
			
				} else if(two_estrellas1_12==0) { 
					positionswipe=6;
			
				} else { 
					positionswipe=6;
			
				}
		
		
		
		} else if(stagepedido==3) { 
	
		
			if(two_estrellas2_1==0) { 
					positionswipe=1;
				
				} else if(two_estrellas2_2==0) { 
					positionswipe=2;
			
				} else if(two_estrellas2_3==0) { 
					positionswipe=3;
			
				} else if(two_estrellas2_4==0) { 
					positionswipe=4;
			
				} else if(two_estrellas2_5==0) { 
					positionswipe=5;
			
				} else if(two_estrellas2_6==0) { 
					positionswipe=6;
			
				} else { 
					positionswipe=6;
			
				}
		
		
		} else if(stagepedido==4) { 
	
			if(two_estrellas2_7==0) { 
					positionswipe=1;
				
				} else if(two_estrellas2_8==0) { 
					positionswipe=2;
			
				} else if(two_estrellas2_9==0) { 
					positionswipe=3;
			
				} else if(two_estrellas2_10==0) { 
					positionswipe=4;
			
				} else if(two_estrellas2_11==0) { 
					positionswipe=5;
			
				} else if(two_estrellas2_12==0) { 
					positionswipe=6;
			
				} else { 
					positionswipe=6;
			
				}
		
		
		
		} else if(stagepedido==5) { 
	
		
			if(two_estrellas3_1==0) { 
					positionswipe=1;
				
				} else if(two_estrellas3_2==0) { 
					positionswipe=2;
			
				} else if(two_estrellas3_3==0) { 
					positionswipe=3;
			
				} else if(two_estrellas3_4==0) { 
					positionswipe=4;
			
				} else if(two_estrellas3_5==0) { 
					positionswipe=5;
			
				} else if(two_estrellas3_6==0) { 
					positionswipe=6;
			
				} else { 
					positionswipe=6;
			
				}
		
		
		} else if(stagepedido==6) {
	
			if(two_estrellas3_7==0) { 
					positionswipe=1;
				
				} else if(two_estrellas3_8==0) { 
					positionswipe=2;
			
				} else if(two_estrellas3_9==0) { 
					positionswipe=3;
			
				} else if(two_estrellas3_10==0) { 
					positionswipe=4;
			
				} else if(two_estrellas3_11==0) { 
					positionswipe=5;
			
				} else if(two_estrellas3_12==0) { 
					positionswipe=6;
			
				} else { 
					positionswipe=6;
			
				}
		
		} else if(stagepedido==7) {
	
			if(two_estrellas7_1==0) { 
					positionswipe=1;
				
				} else if(two_estrellas7_2==0) { 
					positionswipe=2;
			
				} else if(two_estrellas7_3==0) { 
					positionswipe=3;
			
				} else if(two_estrellas7_4==0) { 
					positionswipe=4;
			
				} else if(two_estrellas7_5==0) { 
					positionswipe=5;
			
				} else if(two_estrellas7_6==0) { 
					positionswipe=6;
			
				} else { 
					positionswipe=6;
			
				}
		
		} else if(stagepedido==8) {
	
			if(two_estrellas8_1==0) { 
					positionswipe=1;
				
				} else if(two_estrellas8_2==0) { 
					positionswipe=2;
			
				} else if(two_estrellas8_3==0) { 
					positionswipe=3;
			
				} else if(two_estrellas8_4==0) { 
					positionswipe=4;
			
				} else if(two_estrellas8_5==0) { 
					positionswipe=5;
			
				} else if(two_estrellas8_6==0) { 
					positionswipe=6;
			
				} else { 
					positionswipe=6;
			
				}
		
		} else if(stagepedido==9) {
	
			if(two_estrellas9_1==0) { 
					positionswipe=1;
				
				} else if(two_estrellas9_2==0) { 
					positionswipe=2;
			
				} else if(two_estrellas9_3==0) { 
					positionswipe=3;
			
				} else if(two_estrellas9_4==0) { 
					positionswipe=4;
			
				} else if(two_estrellas9_5==0) { 
					positionswipe=5;
			
				} else if(two_estrellas9_6==0) { 
					positionswipe=6;
			
				} else { 
					positionswipe=6;
			
				}
		
		} else { 
			
			
			// An unknown stage in slot 2 also falls back to position 1.
			positionswipe=1;
			
		}
			
			
			
			
		}

	
	// If slot is neither 1 nor 2, no branch ran and the position from the previous call is
	// returned.
	return positionswipe;

	}
	
	/// <summary>
	/// Returns "activado" or "desactivado" for a level number from 1 to 54. Levels 3–36 follow one
	/// rule: level L needs the result of GetSuperadasStage for stage (L-3)/6+1 to exceed (L-3)%6.
	/// Levels 8, 14, 20, 26 and 32 also unlock when the next stage already has a result above 0.
	/// Levels 37–54 use stages 7–9 only for four levels each, and the levels between those groups
	/// are always on.
	/// </summary>
	public string GetScreenActivado(int nivelpedido){ 
		
		// All nine stage counts are fetched on every call, whatever level is asked for. They are
		// stored in the estrellas_provi fields, which the branches below read.
		estrellas_provi_1=GetSuperadasStage(1);
				
		estrellas_provi_2=GetSuperadasStage(2);
		
		estrellas_provi_3=GetSuperadasStage(3);
		
		estrellas_provi_4=GetSuperadasStage(4);
		
		estrellas_provi_5=GetSuperadasStage(5);
		
		estrellas_provi_6=GetSuperadasStage(6);
		
		estrellas_provi_7=GetSuperadasStage(7);
		
		estrellas_provi_8=GetSuperadasStage(8);
		
		estrellas_provi_9=GetSuperadasStage(9);

		if(nivelpedido==1) { 

			// Levels 1 and 2 have no condition, so they are always unlocked.
			palpitodevuelto="activado";
			
		} else if(nivelpedido==2) { 

			palpitodevuelto="activado";
			
		} else if(nivelpedido==3) { 

			// Level 3 needs at least one result from stage 1. Each next level raises the threshold
			// by one: level 4 needs more than 1, and level 7 needs more than 4.
			if(estrellas_provi_1>0) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
			
		} else if(nivelpedido==4) { 

			if(estrellas_provi_1>1) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
			
		} else if(nivelpedido==5) { 

			if(estrellas_provi_1>2) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==6) { 

			if(estrellas_provi_1>3) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==7) { 

			if(estrellas_provi_1>4) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==8) { 

			// Level 8 has two ways to unlock: more than 5 from stage 1, or any result above 0 from
			// stage 2. With stage 1 at 2 and stage 2 at 1, it is "activado" through the second
			// test.
			if(estrellas_provi_1>5) { 
			
			palpitodevuelto="activado";
			
			} else if (estrellas_provi_2>0) { 
				
				palpitodevuelto="activado";
			
			}  else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==9) { 

			// Level 9 starts the stage 2 sequence again at a threshold of more than 0.
			if(estrellas_provi_2>0) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==10) { 

			if(estrellas_provi_2>1) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==11) { 

			if(estrellas_provi_2>2) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==12) { 

			if(estrellas_provi_2>3) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==13) { 

			if(estrellas_provi_2>4) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==14) { 

			if(estrellas_provi_2>5) { 
			
			palpitodevuelto="activado";
			
			} else if (estrellas_provi_3>0) { 
				
				palpitodevuelto="activado";
			
			}  else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==15) { 

			// Levels 15–20 repeat the pattern on stage 3. Level 20 also accepts any result above 0
			// from stage 4.
			if(estrellas_provi_3>0) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==16) { 

			if(estrellas_provi_3>1) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==17) { 

			if(estrellas_provi_3>2) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==18) { 

			if(estrellas_provi_3>3) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==19) { 

			if(estrellas_provi_3>4) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==20) { 

			if(estrellas_provi_3>5) { 
			
			palpitodevuelto="activado";
			
			} else if (estrellas_provi_4>0) { 
				
				palpitodevuelto="activado";
			
			}  else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==21) { 

			// Levels 21–26 use stage 4, and level 26 also accepts stage 5 above 0.
			if(estrellas_provi_4>0) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==22) { 

			if(estrellas_provi_4>1) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==23) { 

			if(estrellas_provi_4>2) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==24) { 

			if(estrellas_provi_4>3) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==25) { 

			if(estrellas_provi_4>4) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==26) { 

			if(estrellas_provi_4>5) { 
			
			palpitodevuelto="activado";
			
			} else if (estrellas_provi_5>0) { 
				
				palpitodevuelto="activado";
			
			}  else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==27) { 

			// Levels 27–32 use stage 5, and level 32 also accepts stage 6 above 0.
			if(estrellas_provi_5>0) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==28) { 

			if(estrellas_provi_5>1) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==29) { 

			if(estrellas_provi_5>2) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==30) { 

			if(estrellas_provi_5>3) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==31) { 

			if(estrellas_provi_5>4) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==32) { 

			if(estrellas_provi_5>5) { 
			
			palpitodevuelto="activado";
			
			} else if (estrellas_provi_6>0) { 
				
				palpitodevuelto="activado";
			
			}  else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==33) { 

			// Levels 33–36 use stage 6 with thresholds from more than 0 to more than 3. There is
			// no level past 36 in this group.
			if(estrellas_provi_6>0) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==34) { 

			if(estrellas_provi_6>1) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==35) { 

			if(estrellas_provi_6>2) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==36) { 

			if(estrellas_provi_6>3) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==37) { 

			// Levels 37 and 38 have no star condition.
			palpitodevuelto="activado";
			
		} else if(nivelpedido==38) { 

			palpitodevuelto="activado";
		
		
		} else if(nivelpedido==39) { 

			// Levels 39–42 need stage 7 results above 0, 1, 2 and 3 in turn. For example, stage 7
			// at 2 unlocks levels 39 and 40 only.
			if(estrellas_provi_7>0) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==40) { 

			if(estrellas_provi_7>1) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==41) { 

			if(estrellas_provi_7>2) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==42) { 

			if(estrellas_provi_7>3) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==43) { 

			// Levels 43 and 44 are always unlocked.
			palpitodevuelto="activado";
			
		} else if(nivelpedido==44) { 

			palpitodevuelto="activado";
		
		
		} else if(nivelpedido==45) { 

			// Levels 45–48 follow the same four-step thresholds, on stage 8.
			if(estrellas_provi_8>0) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==46) { 

			if(estrellas_provi_8>1) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==47) { 

			if(estrellas_provi_8>2) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==48) { 

			if(estrellas_provi_8>3) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==49) { 

			// Levels 49 and 50 are always unlocked.
			palpitodevuelto="activado";
			
		} else if(nivelpedido==50) { 

			palpitodevuelto="activado";
		
		
		} else if(nivelpedido==51) { 

			// Levels 51–54 follow the same four-step thresholds, on stage 9.
			if(estrellas_provi_9>0) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==52) { 

			if(estrellas_provi_9>1) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==53) { 

			if(estrellas_provi_9>2) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		} else if(nivelpedido==54) { 

			if(estrellas_provi_9>3) { 
			
			palpitodevuelto="activado";
			
			} else {palpitodevuelto="desactivado";}
		
		}
		
		
		// A level outside 1–54 sets nothing, so the string from the previous call is returned.
		return palpitodevuelto;
	}
	
	
	
	/// <summary>
	/// Makes ultimoslot the active slot and stores it. Callers must set ultimoslot first, because
	/// this method only copies it into slot and persists it.
	/// </summary>
	public void GuardarUltimoSlot()
    {
		
		
		slot=ultimoslot;
        PlayerPrefs.SetInt("ultimoslot", ultimoslot);
        // Save writes the preferences to storage now rather than waiting for the application to
        // quit.
        PlayerPrefs.Save();
    }
	
	/// <summary>
	/// Loads the stored last slot into ultimoslot and returns it. It does not change slot; callers
	/// must call GuardarUltimoSlot or set slot themselves.
	/// </summary>
	public int Recuperarultimoslot()
    {
        if (PlayerPrefs.HasKey("ultimoslot"))
        {
            ultimoslot = PlayerPrefs.GetInt("ultimoslot");
			return ultimoslot;
        }
        else
        {
            // With no stored value, the default is 0. That matches neither slot branch in the
            // methods above, so they keep their previous results until a real slot is chosen.
            ultimoslot = 0;
            PlayerPrefs.SetInt("ultimoslot", ultimoslot);
			return ultimoslot;
        }
    }

	/// <summary>
	/// Plain accessors for the timing and bullet-speed fields. They do no calculation.
	/// </summary>
	public float GetTiming() {
		
		return timing ;
	}

	public float GetVelocidadBala() {
		
		return velocidadbala ;
	}
	
	public float GetVelocidadBalaResta() {
		
		return velocidadbalaresta ;
	}

	/// <summary>
	/// Copies the active slot's age into edad and returns it. For any other slot value, edad is
	/// left unchanged and its previous value is returned.
	/// </summary>
	public int GetEdad(){
		
		
		if(slot==1) { 
  
  this.edad=one_edad;
  
  } else if (slot==2) { 
  
 this.edad=two_edad;
  } 
		
		  
		  return this.edad;
		  
	  }

	  /// <summary>
	  /// Sums the 36 star fields of groups 1–3 (twelve each) for the active slot. For example,
	  /// three stars on every one of those levels gives 108. The estrellas7, 8 and 9 fields used by
	  /// stages 7–9 elsewhere are not part of this total.
	  /// </summary>
	  public int GetEstrellasTotal(){

		  if(slot==1) {

			  stage_estrellas = 
		  one_estrellas1_1+ 
		  
		one_estrellas1_2+ 
		one_estrellas1_3+ 
		one_estrellas1_4+  
		one_estrellas1_5+ 
		one_estrellas1_6+ 
		one_estrellas1_7+ 
		one_estrellas1_8+ 
		one_estrellas1_9+ 
		one_estrellas1_10+ 
		one_estrellas1_11+ 
		one_estrellas1_12+ 
		
		one_estrellas2_1 +
		
		
		one_estrellas2_2+ 
		one_estrellas2_3+ 
		one_estrellas2_4+ 
		one_estrellas2_5 +
		one_estrellas2_6+ 
		one_estrellas2_7+ 
		one_estrellas2_8+ 
		one_estrellas2_9+ 
		one_estrellas2_10+ 
		one_estrellas2_11+ 
		one_estrellas2_12+ 
		
		
		one_estrellas3_1 +
		
		
		one_estrellas3_2+ 
		one_estrellas3_3+ 
		one_estrellas3_4+ 
		one_estrellas3_5+ 
		one_estrellas3_6+ 
		one_estrellas3_7+ 
		one_estrellas3_8+ 
		one_estrellas3_9+ 
		one_estrellas3_10+ 
		one_estrellas3_11+ 
		one_estrellas3_12;

		  } else if (slot==2) {

			  // Slot 2 sums the same 36 positions from the two_ fields.
			  stage_estrellas = 
			  two_estrellas1_1+ 
		  
		two_estrellas1_2+ 
		two_estrellas1_3+ 
		two_estrellas1_4+  
		two_estrellas1_5+ 
		two_estrellas1_6+ 
		two_estrellas1_7+ 
		two_estrellas1_8+ 
		two_estrellas1_9+ 
		two_estrellas1_10+ 
		two_estrellas1_11+ 
		two_estrellas1_12+ 
		
		two_estrellas2_1 +
		
		
		two_estrellas2_2+ 
		two_estrellas2_3+ 
		two_estrellas2_4+ 
		two_estrellas2_5 +
		two_estrellas2_6+ 
		two_estrellas2_7+ 
		two_estrellas2_8+ 
		two_estrellas2_9+ 
		two_estrellas2_10+ 
		two_estrellas2_11+ 
		two_estrellas2_12+ 
		
		
		two_estrellas3_1 +
		
		
		two_estrellas3_2+ 
		two_estrellas3_3+ 
		two_estrellas3_4+ 
		two_estrellas3_5+ 
		two_estrellas3_6+ 
		two_estrellas3_7+ 
		two_estrellas3_8+ 
		two_estrellas3_9+ 
		two_estrellas3_10+ 
		two_estrellas3_11+ 
		two_estrellas3_12;

		  }
		
		  // The total is kept in stage_estrellas. For a slot other than 1 or 2, the last computed
		  // total is returned.
		  return stage_estrellas;



	  }
	  
  

}
