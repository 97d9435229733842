/*
 * Looks up one stored per-level value for the active save slot and returns it. GetEstrellas reads
 * the shared slot field to choose between the one_ and two_ families of fields, and turns a
 * running level number from 1 to 54 into a group and a position in that group. The value it finds
 * is copied into the shared estrellas_pedidas field, which is also the return value. That field is
 * written here, so it keeps the last looked-up value between calls. A level or slot that matches
 * no branch leaves that value as it was.
 */
using UnityEngine;
using System.Xml.Serialization;

public partial class Singleton
{
	/// <summary>
	/// Returns the stored value for running level nivelpedido in the current slot. The range 1..54
	/// is split into fixed blocks: 1-12, 13-24 and 25-36 map to groups 1, 2 and 3 of twelve levels
	/// each. Then 37-42, 43-48 and 49-54 map to groups 7, 8 and 9 of six levels each. When
	/// nivelpedido is outside 1..54, or slot is neither 1 nor 2, no branch runs. The method then
	/// returns whatever estrellas_pedidas held from an earlier call or from its initial value.
	/// </summary>
	public int GetEstrellas(int nivelpedido)
	{
		// The slot field decides which field family is read: slot 1 reads the one_ fields and slot
		// 2 reads the two_ fields. Any other slot value skips both blocks.
		if (slot == 1)
		{
			// Levels 1 to 12 map straight to group 1, so the position equals nivelpedido. For
			// example, level 5 reads one_estrellas1_5.
			if (nivelpedido == 1)
			{
				estrellas_pedidas = one_estrellas1_1;
			}
			else if (nivelpedido == 2)
			{
				estrellas_pedidas = one_estrellas1_2;
			}
			else if (nivelpedido == 3)
			{
				estrellas_pedidas = one_estrellas1_3;
			}
			else if (nivelpedido == 4)
			{
				estrellas_pedidas = one_estrellas1_4;
			}
			else if (nivelpedido == 5)
			{
				estrellas_pedidas = one_estrellas1_5;
			}
			else if (nivelpedido == 6)
			{
				estrellas_pedidas = one_estrellas1_6;
			}
			else if (nivelpedido == 7)
			{
				estrellas_pedidas = one_estrellas1_7;
			}
			else if (nivelpedido == 8)
			{
				estrellas_pedidas = one_estrellas1_8;
			}
			else if (nivelpedido == 9)
			{
				estrellas_pedidas = one_estrellas1_9;
			}
			else if (nivelpedido == 10)
			{
				estrellas_pedidas = one_estrellas1_10;
			}
			else if (nivelpedido == 11)
			{
				estrellas_pedidas = one_estrellas1_11;
			}
			else if (nivelpedido == 12)
			{
				estrellas_pedidas = one_estrellas1_12;
			}

			else if (nivelpedido == 13)
			{
				// Levels 13 to 24 belong to group 2, and the position is nivelpedido minus 12. For
				// example, level 15 gives 15 - 12 = 3, so it reads one_estrellas2_3.
				estrellas_pedidas = one_estrellas2_1;
			}
			else if (nivelpedido == 14)
			{
				estrellas_pedidas = one_estrellas2_2;
			}
			else if (nivelpedido == 15)
			{
				estrellas_pedidas = one_estrellas2_3;
			}
			else if (nivelpedido == 16)
			{
				estrellas_pedidas = one_estrellas2_4;
			}
			else if (nivelpedido == 17)
			{
				estrellas_pedidas = one_estrellas2_5;
			}
			else if (nivelpedido == 18)
			{
				estrellas_pedidas = one_estrellas2_6;
			}
			else if (nivelpedido == 19)
			{
				estrellas_pedidas = one_estrellas2_7;
			}
			else if (nivelpedido == 20)
			{
				estrellas_pedidas = one_estrellas2_8;
			}
			else if (nivelpedido == 21)
			{
				estrellas_pedidas = one_estrellas2_9;
			}
			else if (nivelpedido == 22)
			{
				estrellas_pedidas = one_estrellas2_10;
			}
			else if (nivelpedido == 23)
			{
				estrellas_pedidas = one_estrellas2_11;
			}
			else if (nivelpedido == 24)
			{
				estrellas_pedidas = one_estrellas2_12;
			}

			else if (nivelpedido == 25)
			{
				// Levels 25 to 36 belong to group 3, and the position is nivelpedido minus 24. For
				// example, level 30 gives 30 - 24 = 6, so it reads one_estrellas3_6.
				estrellas_pedidas = one_estrellas3_1;
			}
			else if (nivelpedido == 26)
			{
				estrellas_pedidas = one_estrellas3_2;
			}
			else if (nivelpedido == 27)
			{
				estrellas_pedidas = one_estrellas3_3;
			}
			else if (nivelpedido == 28)
			{
				estrellas_pedidas = one_estrellas3_4;
			}
			else if (nivelpedido == 29)
			{
				estrellas_pedidas = one_estrellas3_5;
			}
			else if (nivelpedido == 30)
			{
				estrellas_pedidas = one_estrellas3_6;
			}
			else if (nivelpedido == 31)
			{
				estrellas_pedidas = one_estrellas3_7;
			}
			else if (nivelpedido == 32)
			{
				estrellas_pedidas = one_estrellas3_8;
			}
			else if (nivelpedido == 33)
			{
				estrellas_pedidas = one_estrellas3_9;
			}
			else if (nivelpedido == 34)
			{
				estrellas_pedidas = one_estrellas3_10;
			}
			else if (nivelpedido == 35)
			{
				estrellas_pedidas = one_estrellas3_11;
			}
			else if (nivelpedido == 36)
			{
				estrellas_pedidas = one_estrellas3_12;
			}


			else if (nivelpedido == 37)
			{
				// The level numbering jumps here from group 3 straight to group 7, and from now on
				// each group holds six levels instead of twelve. Levels 37 to 42 use position
				// nivelpedido minus 36. For example, level 40 gives 40 - 36 = 4, so it reads
				// one_estrellas7_4.
				estrellas_pedidas = one_estrellas7_1;
			}
			else if (nivelpedido == 38)
			{
				estrellas_pedidas = one_estrellas7_2;
			}
			else if (nivelpedido == 39)
			{
				estrellas_pedidas = one_estrellas7_3;
			}
			else if (nivelpedido == 40)
			{
				estrellas_pedidas = one_estrellas7_4;
			}
			else if (nivelpedido == 41)
			{
				estrellas_pedidas = one_estrellas7_5;
			}
			else if (nivelpedido == 42)
			{
				estrellas_pedidas = one_estrellas7_6;
			}


			else if (nivelpedido == 43)
			{
				// Levels 43 to 48 belong to group 8, and the position is nivelpedido minus 42. For
				// example, level 45 gives 45 - 42 = 3, so it reads one_estrellas8_3.
				estrellas_pedidas = one_estrellas8_1;
			}
			else if (nivelpedido == 44)
			{
				estrellas_pedidas = one_estrellas8_2;
			}
			else if (nivelpedido == 45)
			{
				estrellas_pedidas = one_estrellas8_3;
			}
			else if (nivelpedido == 46)
			{
				estrellas_pedidas = one_estrellas8_4;
			}
			else if (nivelpedido == 47)
			{
				estrellas_pedidas = one_estrellas8_5;
			}
			else if (nivelpedido == 48)
			{
				estrellas_pedidas = one_estrellas8_6;
			}


			else if (nivelpedido == 49)
			{
				// Levels 49 to 54 belong to group 9, and the position is nivelpedido minus 48. For
				// example, level 50 gives 50 - 48 = 2, so it reads one_estrellas9_2. Level 54 is
				// the highest number this chain handles.
				estrellas_pedidas = one_estrellas9_1;
			}
			else if (nivelpedido == 50)
			{
				estrellas_pedidas = one_estrellas9_2;
			}
			else if (nivelpedido == 51)
			{
				estrellas_pedidas = one_estrellas9_3;
			}
			else if (nivelpedido == 52)
			{
				estrellas_pedidas = one_estrellas9_4;
			}
			else if (nivelpedido == 53)
			{
				estrellas_pedidas = one_estrellas9_5;
			}
			else if (nivelpedido == 54)
			{
				estrellas_pedidas = one_estrellas9_6;
			}
		}
		else if (slot == 2)
		{

			// This chain has the same numbering as the slot 1 chain, branch for branch, but reads
			// the two_ fields. A change to the level layout has to be made in both chains to keep
			// the slots in step.
			if (nivelpedido == 1)
			{
				estrellas_pedidas = two_estrellas1_1;
			}
			else if (nivelpedido == 2)
			{
				estrellas_pedidas = two_estrellas1_2;
			}
			else if (nivelpedido == 3)
			{
				estrellas_pedidas = two_estrellas1_3;
			}
			else if (nivelpedido == 4)
			{
				estrellas_pedidas = two_estrellas1_4;
			}
			else if (nivelpedido == 5)
			{
				estrellas_pedidas = two_estrellas1_5;
			}
			else if (nivelpedido == 6)
			{
				estrellas_pedidas = two_estrellas1_6;
			}
			else if (nivelpedido == 7)
			{
				estrellas_pedidas = two_estrellas1_7;
			}
			else if (nivelpedido == 8)
			{
				estrellas_pedidas = two_estrellas1_8;
			}
			else if (nivelpedido == 9)
			{
				estrellas_pedidas = two_estrellas1_9;
			}
			else if (nivelpedido == 10)
			{
				estrellas_pedidas = two_estrellas1_10;
			}
			else if (nivelpedido == 11)
			{
				estrellas_pedidas = two_estrellas1_11;
			}
			else if (nivelpedido == 12)
			{
				estrellas_pedidas = two_estrellas1_12;
			}

			else if (nivelpedido == 13)
			{
				// This uses the slot 2 form of the group 2 mapping (nivelpedido minus 12). For
				// example, level 24 gives 24 - 12 = 12, so it reads two_estrellas2_12.
				estrellas_pedidas = two_estrellas2_1;
			}
			else if (nivelpedido == 14)
			{
				estrellas_pedidas = two_estrellas2_2;
			}
			else if (nivelpedido == 15)
			{
				estrellas_pedidas = two_estrellas2_3;
			}
			else if (nivelpedido == 16)
			{
				estrellas_pedidas = two_estrellas2_4;
			}
			else if (nivelpedido == 17)
			{
				estrellas_pedidas = two_estrellas2_5;
			}
			else if (nivelpedido == 18)
			{
				estrellas_pedidas = two_estrellas2_6;
			}
			else if (nivelpedido == 19)
			{
				estrellas_pedidas = two_estrellas2_7;
			}
			else if (nivelpedido == 20)
			{
				estrellas_pedidas = two_estrellas2_8;
			}
			else if (nivelpedido == 21)
			{
				estrellas_pedidas = two_estrellas2_9;
			}
			else if (nivelpedido == 22)
			{
				estrellas_pedidas = two_estrellas2_10;
			}
			else if (nivelpedido == 23)
			{
				estrellas_pedidas = two_estrellas2_11;
			}
			else if (nivelpedido == 24)
			{
				estrellas_pedidas = two_estrellas2_12;
			}

			else if (nivelpedido == 25)
			{
				// This uses the slot 2 form of the group 3 mapping (nivelpedido minus 24). For
				// example, level 25 gives 25 - 24 = 1, so it reads two_estrellas3_1.
				estrellas_pedidas = two_estrellas3_1;
			}
			else if (nivelpedido == 26)
			{
				estrellas_pedidas = two_estrellas3_2;
			}
			else if (nivelpedido == 27)
			{
				estrellas_pedidas = two_estrellas3_3;
			}
			else if (nivelpedido == 28)
			{
				estrellas_pedidas = two_estrellas3_4;
			}
			else if (nivelpedido == 29)
			{
				estrellas_pedidas = two_estrellas3_5;
			}
			else if (nivelpedido == 30)
			{
				estrellas_pedidas = two_estrellas3_6;
			}
			else if (nivelpedido == 31)
			{
				estrellas_pedidas = two_estrellas3_7;
			}
			else if (nivelpedido == 32)
			{
				estrellas_pedidas = two_estrellas3_8;
			}
			else if (nivelpedido == 33)
			{
				estrellas_pedidas = two_estrellas3_9;
			}
			else if (nivelpedido == 34)
			{
				estrellas_pedidas = two_estrellas3_10;
			}
			else if (nivelpedido == 35)
			{
				estrellas_pedidas = two_estrellas3_11;
			}
			else if (nivelpedido == 36)
			{
				estrellas_pedidas = two_estrellas3_12;
			}


			else if (nivelpedido == 37)
			{
				// This uses the slot 2 form of the group 7 mapping with six levels (nivelpedido
				// minus 36). For example, level 42 gives 42 - 36 = 6, so it reads
				// two_estrellas7_6.
				estrellas_pedidas = two_estrellas7_1;
			}
			else if (nivelpedido == 38)
			{
				estrellas_pedidas = two_estrellas7_2;
			}
			else if (nivelpedido == 39)
			{
				estrellas_pedidas = two_estrellas7_3;
			}
			else if (nivelpedido == 40)
			{
				estrellas_pedidas = two_estrellas7_4;
			}
			else if (nivelpedido == 41)
			{
				estrellas_pedidas = two_estrellas7_5;
			}
			else if (nivelpedido == 42)
			{
				estrellas_pedidas = two_estrellas7_6;
			}


			else if (nivelpedido == 43)
			{
				// This uses the slot 2 form of the group 8 mapping (nivelpedido minus 42). For
				// example, level 44 gives 44 - 42 = 2, so it reads two_estrellas8_2.
				estrellas_pedidas = two_estrellas8_1;
			}
			else if (nivelpedido == 44)
			{
				estrellas_pedidas = two_estrellas8_2;
			}
			else if (nivelpedido == 45)
			{
				estrellas_pedidas = two_estrellas8_3;
			}
			else if (nivelpedido == 46)
			{
				estrellas_pedidas = two_estrellas8_4;
			}
			else if (nivelpedido == 47)
			{
				estrellas_pedidas = two_estrellas8_5;
			}
			else if (nivelpedido == 48)
			{
				estrellas_pedidas = two_estrellas8_6;
			}
			
			
			else if (nivelpedido == 49)
			{
				// This uses the slot 2 form of the group 9 mapping (nivelpedido minus 48). For
				// example, level 53 gives 53 - 48 = 5, so it reads two_estrellas9_5.
				estrellas_pedidas = two_estrellas9_1;
			}
			else if (nivelpedido == 50)
			{
				estrellas_pedidas = two_estrellas9_2;
			}
			else if (nivelpedido == 51)
			{
				estrellas_pedidas = two_estrellas9_3;
			}
			else if (nivelpedido == 52)
			{
				estrellas_pedidas = two_estrellas9_4;
			}
			else if (nivelpedido == 53)
			{
				estrellas_pedidas = two_estrellas9_5;
			}
			else if (nivelpedido == 54)
			{
				estrellas_pedidas = two_estrellas9_6;
			}

		}


		// The method returns the shared field rather than a local variable, so callers get the new
		// lookup when a branch matched. When no branch matched, they get the value from the most
		// recent earlier lookup.
		return estrellas_pedidas;
	}
}
