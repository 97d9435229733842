/*
 * Resets one of two save slots to a fresh state by clearing its PlayerPrefs keys and zeroing the
 * matching in-memory fields of the Singleton. Each branch first deletes flag keys such as tutorial
 * and completion markers. It then sets the slot's star, level, coin and item fields to 0 and
 * writes those fields back under keys spelled like the field names. Slot 1 uses the "one_" prefix
 * and slot 2 the "two_" prefix, while the tutorial keys instead end in a slot number. A single
 * PlayerPrefs.Save at the end flushes the whole batch to disk.
 */
using UnityEngine;
using UnityEngine.UI;

	public partial class Singleton
	{
		/// <summary>
		/// Only slot values 1 and 2 match a branch, so 0, 3 or any other value changes nothing and
		/// just reaches the final Save. Calling it twice for the same slot gives the same end
		/// state, since deleting a missing key does nothing and writing 0 again stores the same
		/// value.
		/// </summary>
		public void BorrarUsuario(int slot)
		{

			if(slot==1)
			{
        		// Slot 1 tutorial keys end in _1 or _1_2 and carry no one_ prefix, so a search for
        		// "one_" will not find them. Because they are deleted rather than zeroed, HasKey
        		// returns false for them afterwards and GetInt falls back to whatever default the
        		// reader passes.
        		PlayerPrefs.DeleteKey ("tutorialtap_1");
				PlayerPrefs.DeleteKey ("tutorialtap_1_2");
				PlayerPrefs.DeleteKey ("tutorialjump_1");
				PlayerPrefs.DeleteKey ("tutorial1_1");
				// "multiIniciado" has no slot prefix and is deleted in both branches, so wiping
				// either slot also clears it for the other slot.
				PlayerPrefs.DeleteKey ("multiIniciado");
				PlayerPrefs.DeleteKey ("tutorial2_1");

				// The message, game-over and Terminado1 through Terminado7 flags are removed the
				// same way as the tutorial keys, leaving the reader's default to decide their
				// value.
				PlayerPrefs.DeleteKey ("one_Aparecermensajereto1");
				PlayerPrefs.DeleteKey ("one_Aparecermensajereto2");
				PlayerPrefs.DeleteKey ("one_gameover");
				PlayerPrefs.DeleteKey ("one_Terminado1");
				PlayerPrefs.DeleteKey ("one_Terminado2");
				PlayerPrefs.DeleteKey ("one_Terminado3");
				PlayerPrefs.DeleteKey ("one_Terminado4");
				PlayerPrefs.DeleteKey ("one_Terminado5");
				PlayerPrefs.DeleteKey ("one_Terminado6");
				PlayerPrefs.DeleteKey ("one_Terminado7");

				// Fields are zeroed before the SetInt calls below because those calls read the
				// fields; writing first would store the previous profile's values. Groups 1 to 3
				// hold 12 entries each and groups 7 to 9 hold 6 each, so 36 plus 18 gives 54 star
				// fields for this slot.
				one_estrellas1_1 = 0;
				one_estrellas1_2 = 0;
				one_estrellas1_3 = 0;
				one_estrellas1_4 = 0;
				one_estrellas1_5 = 0;
				one_estrellas1_6 = 0;
				one_estrellas1_7 = 0;
				one_estrellas1_8 = 0;
				one_estrellas1_9 = 0;
				one_estrellas1_10 = 0;
				one_estrellas1_11 = 0;
				one_estrellas1_12 = 0;
				one_estrellas2_1 = 0;
				one_estrellas2_2 = 0;
				one_estrellas2_3 = 0;
				one_estrellas2_4 = 0;
				one_estrellas2_5 = 0;
				one_estrellas2_6 = 0;
				one_estrellas2_7 = 0;
				one_estrellas2_8 = 0;
				one_estrellas2_9 = 0;
				one_estrellas2_10 = 0;
				one_estrellas2_11 = 0;
				one_estrellas2_12 = 0;

				one_estrellas3_1 = 0;
				one_estrellas3_2 = 0;
				one_estrellas3_3 = 0;
				one_estrellas3_4 = 0;
				one_estrellas3_5 = 0;
				one_estrellas3_6 = 0;
				one_estrellas3_7 = 0;
				one_estrellas3_8 = 0;
				one_estrellas3_9 = 0;
				one_estrellas3_10 = 0;
				one_estrellas3_11 = 0;
				one_estrellas3_12 = 0;

				// Groups 7, 8 and 9 stop at index 6, so any loop over these names would need a
				// bound of 6 here and 12 for groups 1 to 3.
				one_estrellas7_1= 0;
				one_estrellas7_2=0;
				one_estrellas7_3=0;
				one_estrellas7_4=0;
				one_estrellas7_5=0;
				one_estrellas7_6=0;

				one_estrellas8_1= 0;
				one_estrellas8_2=0;
				one_estrellas8_3=0;
				one_estrellas8_4=0;
				one_estrellas8_5=0;
				one_estrellas8_6=0;

				one_estrellas9_1= 0;
				one_estrellas9_2=0;
				one_estrellas9_3=0;
				one_estrellas9_4=0;
				one_estrellas9_5=0;
				one_estrellas9_6=0;

				// Age, level counters, coins and item counts are zeroed too, so after the call the
				// object no longer carries the old profile and needs no reload from PlayerPrefs.
				one_edad=0;
				one_nivelsuma=0;
				one_nivelresta=0;
				one_niveldivi=0;
				one_nivelmulti=0;
				one_nivelidentifica=0;
				one_nivelseries=0;
				one_nivelmemory=0;
				one_nivelcuenta=0;
				one_nivelsumacuenta=0;
				one_NivelesSuperados=0;
				one_monedas=0;
				one_municion=0 ;
				one_sacapuntas=0;
				one_imanes=0;
				one_inmunidad=0;
				one_jetpack=0;
				one_zapatillas=0;
				one_goma=0;

				// Writing explicit zeros instead of deleting leaves each key present, so later
				// GetInt calls return 0 no matter what default the caller passes. The order of
				// these writes is free, since nothing reaches disk until the Save at the end.
				PlayerPrefs.SetInt("one_edad",one_edad);
				PlayerPrefs.SetInt("one_nivelsuma",one_nivelsuma);
				PlayerPrefs.SetInt("one_nivelresta",one_nivelresta);
				PlayerPrefs.SetInt("one_nivelmulti",one_nivelmulti);
				PlayerPrefs.SetInt("one_nivelidentifica",one_nivelidentifica);
				PlayerPrefs.SetInt("one_niveldivi",one_niveldivi);
				PlayerPrefs.SetInt("one_nivelseries",one_nivelseries);
				PlayerPrefs.SetInt("one_nivelmemory",one_nivelmemory);
				PlayerPrefs.SetInt("one_nivelcuenta",one_nivelcuenta);
				PlayerPrefs.SetInt("one_nivelsumacuenta",one_nivelsumacuenta);
				PlayerPrefs.SetInt("one_NivelesSuperados",one_NivelesSuperados);

				// Coins and the two item counts stored here were zeroed above, so each of these
				// three calls stores 0.
				PlayerPrefs.SetInt("one_monedas",one_monedas);
				PlayerPrefs.SetInt("one_municion",one_municion);
				PlayerPrefs.SetInt("one_sacapuntas",one_sacapuntas);

				// The string literals, not the field names, decide what gets stored; a misspelled
				// key here creates a new key and leaves the old one holding its previous value.
				PlayerPrefs.SetInt("one_estrellas1_1", one_estrellas1_1);
				PlayerPrefs.SetInt("one_estrellas1_2", one_estrellas1_2);
				PlayerPrefs.SetInt("one_estrellas1_3", one_estrellas1_3);
				PlayerPrefs.SetInt("one_estrellas1_4", one_estrellas1_4);
				PlayerPrefs.SetInt("one_estrellas1_5", one_estrellas1_5);
				PlayerPrefs.SetInt("one_estrellas1_6", one_estrellas1_6);
				PlayerPrefs.SetInt("one_estrellas1_7", one_estrellas1_7);
				PlayerPrefs.SetInt("one_estrellas1_8", one_estrellas1_8);
				PlayerPrefs.SetInt("one_estrellas1_9", one_estrellas1_9);
				PlayerPrefs.SetInt("one_estrellas1_10", one_estrellas1_10);
				PlayerPrefs.SetInt("one_estrellas1_11", one_estrellas1_11);
				PlayerPrefs.SetInt("one_estrellas1_12", one_estrellas1_12);

				PlayerPrefs.SetInt("one_estrellas2_1", one_estrellas2_1);
				PlayerPrefs.SetInt("one_estrellas2_2", one_estrellas2_2);
				PlayerPrefs.SetInt("one_estrellas2_3", one_estrellas2_3);
				PlayerPrefs.SetInt("one_estrellas2_4", one_estrellas2_4);
				PlayerPrefs.SetInt("one_estrellas2_5", one_estrellas2_5);
				PlayerPrefs.SetInt("one_estrellas2_6", one_estrellas2_6);
				PlayerPrefs.SetInt("one_estrellas2_7", one_estrellas2_7);
				PlayerPrefs.SetInt("one_estrellas2_8", one_estrellas2_8);
				PlayerPrefs.SetInt("one_estrellas2_9", one_estrellas2_9);
				PlayerPrefs.SetInt("one_estrellas2_10", one_estrellas2_10);
				PlayerPrefs.SetInt("one_estrellas2_11", one_estrellas2_11);

				PlayerPrefs.SetInt("one_estrellas3_1", one_estrellas3_1);
				PlayerPrefs.SetInt("one_estrellas3_2", one_estrellas3_2);
				PlayerPrefs.SetInt("one_estrellas3_3", one_estrellas3_3);
				PlayerPrefs.SetInt("one_estrellas3_4", one_estrellas3_4);
				PlayerPrefs.SetInt("one_estrellas3_5", one_estrellas3_5);
				PlayerPrefs.SetInt("one_estrellas3_6", one_estrellas3_6);
				PlayerPrefs.SetInt("one_estrellas3_7", one_estrellas3_7);
				PlayerPrefs.SetInt("one_estrellas3_8", one_estrellas3_8);
				PlayerPrefs.SetInt("one_estrellas3_9", one_estrellas3_9);
				PlayerPrefs.SetInt("one_estrellas3_10", one_estrellas3_10);
				PlayerPrefs.SetInt("one_estrellas3_11", one_estrellas3_11);
				PlayerPrefs.SetInt("one_estrellas3_12", one_estrellas3_12);
			// This 2_12 key is written after the group 3 keys rather than with group 2; its place
			// has no effect because all writes sit in the same pending batch until Save.
			PlayerPrefs.SetInt("one_estrellas2_12", one_estrellas2_12);


			// Group 7 keys use the same six-entry layout as their fields, and each call stores the
			// 0 set above.
			PlayerPrefs.SetInt("one_estrellas7_1",one_estrellas7_1);
			PlayerPrefs.SetInt("one_estrellas7_2",one_estrellas7_2);
			PlayerPrefs.SetInt("one_estrellas7_3",one_estrellas7_3);
			PlayerPrefs.SetInt("one_estrellas7_4",one_estrellas7_4);
			PlayerPrefs.SetInt("one_estrellas7_5",one_estrellas7_5);
			PlayerPrefs.SetInt("one_estrellas7_6",one_estrellas7_6);

			// Group 8 follows the same six-entry layout, each key written from its zeroed field.
			PlayerPrefs.SetInt("one_estrellas8_1",one_estrellas8_1);
			PlayerPrefs.SetInt("one_estrellas8_2",one_estrellas8_2);
			PlayerPrefs.SetInt("one_estrellas8_3",one_estrellas8_3);
			PlayerPrefs.SetInt("one_estrellas8_4",one_estrellas8_4);
			PlayerPrefs.SetInt("one_estrellas8_5",one_estrellas8_5);
			PlayerPrefs.SetInt("one_estrellas8_6",one_estrellas8_6);
			PlayerPrefs.SetInt("one_estrellas9_1",one_estrellas8_1);
			PlayerPrefs.SetInt("one_estrellas9_2",one_estrellas8_2);
			PlayerPrefs.SetInt("one_estrellas9_3",one_estrellas8_3);
			PlayerPrefs.SetInt("one_estrellas9_4",one_estrellas8_4);
			PlayerPrefs.SetInt("one_estrellas9_5",one_estrellas8_5);
			PlayerPrefs.SetInt("one_estrellas9_6",one_estrellas8_6);

				//ACCESORIOS
				PlayerPrefs.SetInt("one_imanes",one_imanes);
				// Accessory keys come last for this slot; each field was zeroed above, so these
				// calls and the one before them each store 0.
				PlayerPrefs.SetInt("one_jetpack",one_jetpack);
				PlayerPrefs.SetInt("one_goma",one_goma);
				PlayerPrefs.SetInt("one_zapatillas",one_zapatillas);
				PlayerPrefs.SetInt("one_inmunidad",one_inmunidad);


			}else if(slot==2)
			{
				// Slot 2 tutorial keys follow a different pattern from slot 1, tutorialtap_22
				// against tutorialtap_1_2, so the two branches cannot be produced from one
				// template by swapping a single digit.
				PlayerPrefs.DeleteKey ("tutorialtap_2");
				PlayerPrefs.DeleteKey ("tutorialtap_22");
				PlayerPrefs.DeleteKey ("tutorialjump_2");
				PlayerPrefs.DeleteKey ("tutorial1_2");
				PlayerPrefs.DeleteKey ("tutorial2_2");
				// The same unprefixed key as in slot 1; clearing slot 2 clears it for slot 1 as
				// well.
				PlayerPrefs.DeleteKey ("multiIniciado");

				// The same set of message, game-over and Terminado flag keys as in slot 1, with
				// the two_ prefix.
				PlayerPrefs.DeleteKey ("two_Aparecermensajereto1");
				PlayerPrefs.DeleteKey ("two_Aparecermensajereto2");
				PlayerPrefs.DeleteKey ("two_gameover");
				PlayerPrefs.DeleteKey ("two_Terminado1");
				PlayerPrefs.DeleteKey ("two_Terminado2");
				PlayerPrefs.DeleteKey ("two_Terminado3");
				PlayerPrefs.DeleteKey ("two_Terminado4");
				PlayerPrefs.DeleteKey ("two_Terminado5");
				PlayerPrefs.DeleteKey ("two_Terminado6");
				PlayerPrefs.DeleteKey ("two_Terminado7");
				// Zeroed before the writes below for the same reason as in slot 1; this field list
				// mirrors slot 1 one for one, 54 star fields in six groups.
				two_estrellas1_1 = 0;
				two_estrellas1_2 = 0;
				two_estrellas1_3 = 0;
				two_estrellas1_4 = 0;
				two_estrellas1_5 = 0;
				two_estrellas1_6 = 0;
				two_estrellas1_7 = 0;
				two_estrellas1_8 = 0;
				two_estrellas1_9 = 0;
				two_estrellas1_10 = 0;
				two_estrellas1_11 = 0;
				two_estrellas1_12 = 0;
				two_estrellas2_1 = 0;
				two_estrellas2_2 = 0;
				two_estrellas2_3 = 0;
				two_estrellas2_4 = 0;
				two_estrellas2_5 = 0;
				two_estrellas2_6 = 0;
				two_estrellas2_7 = 0;
				two_estrellas2_8 = 0;
				two_estrellas2_9 = 0;
				two_estrellas2_10 = 0;
				two_estrellas2_11 = 0;
				two_estrellas2_12 = 0;

				two_estrellas3_1 = 0;
				two_estrellas3_2 = 0;
				two_estrellas3_3 = 0;
				two_estrellas3_4 = 0;
				two_estrellas3_5 = 0;
				two_estrellas3_6 = 0;
				two_estrellas3_7 = 0;
				two_estrellas3_8 = 0;
				two_estrellas3_9 = 0;
				two_estrellas3_10 = 0;
				two_estrellas3_11 = 0;
				two_estrellas3_12 = 0;

				two_estrellas7_1= 0;
				two_estrellas7_2=0;
				two_estrellas7_3=0;
				two_estrellas7_4=0;
				two_estrellas7_5=0;
				two_estrellas7_6=0;

				two_estrellas8_1= 0;
				two_estrellas8_2=0;
				two_estrellas8_3=0;
				two_estrellas8_4=0;
				two_estrellas8_5=0;
				two_estrellas8_6=0;

				two_estrellas9_1= 0;
				two_estrellas9_2=0;
				two_estrellas9_3=0;
				two_estrellas9_4=0;
				two_estrellas9_5=0;
				two_estrellas9_6=0;

				// Age, levels, coins and items for slot 2, zeroed so the object holds a blank
				// profile right away.
				two_edad=0;
				two_nivelsuma=0;
				two_nivelresta=0;
				two_niveldivi=0;
				two_nivelmulti=0;
				two_nivelidentifica=0;
				two_nivelseries=0;
				two_nivelmemory=0;
				two_nivelcuenta=0;
				two_nivelsumacuenta=0;
				two_NivelesSuperados=0;
				two_monedas=0;
				two_municion=0 ;
				two_sacapuntas=0;
				two_imanes=0;
				two_inmunidad=0;
				two_jetpack=0;
				two_zapatillas=0;
				two_goma=0;

				// two_nivelidentifica is written before two_nivelmulti here, the reverse of slot
				// 1; the order has no effect until Save.
				PlayerPrefs.SetInt("two_edad",two_edad);
				PlayerPrefs.SetInt("two_nivelsuma",two_nivelsuma);
				PlayerPrefs.SetInt("two_nivelresta",two_nivelresta);
				PlayerPrefs.SetInt("two_nivelidentifica",two_nivelidentifica);
				PlayerPrefs.SetInt("two_nivelmulti",two_nivelmulti);
				PlayerPrefs.SetInt("two_niveldivi",two_niveldivi);
				PlayerPrefs.SetInt("two_nivelseries",two_nivelseries);
				PlayerPrefs.SetInt("two_nivelmemory",two_nivelmemory);
				PlayerPrefs.SetInt("two_nivelcuenta",two_nivelcuenta);
				PlayerPrefs.SetInt("two_nivelsumacuenta",two_nivelsumacuenta);
				PlayerPrefs.SetInt("two_NivelesSuperados",two_NivelesSuperados);

				// Coins and two item counts for slot 2, each stored as the 0 set above.
				PlayerPrefs.SetInt("two_monedas",two_monedas);
				PlayerPrefs.SetInt("two_municion",two_municion);
				PlayerPrefs.SetInt("two_sacapuntas",two_sacapuntas);

				// Unlike slot 1, the star writes here run group by group in index order, with 2_12
				// inside group 2.
				PlayerPrefs.SetInt("two_estrellas1_1", two_estrellas1_1);
				PlayerPrefs.SetInt("two_estrellas1_2", two_estrellas1_2);
				PlayerPrefs.SetInt("two_estrellas1_3", two_estrellas1_3);
				PlayerPrefs.SetInt("two_estrellas1_4", two_estrellas1_4);
				PlayerPrefs.SetInt("two_estrellas1_5", two_estrellas1_5);
				PlayerPrefs.SetInt("two_estrellas1_6", two_estrellas1_6);
				PlayerPrefs.SetInt("two_estrellas1_7", two_estrellas1_7);
				PlayerPrefs.SetInt("two_estrellas1_8", two_estrellas1_8);
				PlayerPrefs.SetInt("two_estrellas1_9", two_estrellas1_9);
				PlayerPrefs.SetInt("two_estrellas1_10", two_estrellas1_10);
				PlayerPrefs.SetInt("two_estrellas1_11", two_estrellas1_11);
				PlayerPrefs.SetInt("two_estrellas1_12", two_estrellas1_12);

				PlayerPrefs.SetInt("two_estrellas2_1", two_estrellas2_1);
				PlayerPrefs.SetInt("two_estrellas2_2", two_estrellas2_2);
				PlayerPrefs.SetInt("two_estrellas2_3", two_estrellas2_3);
				PlayerPrefs.SetInt("two_estrellas2_4", two_estrellas2_4);
				PlayerPrefs.SetInt("two_estrellas2_5", two_estrellas2_5);
				PlayerPrefs.SetInt("two_estrellas2_6", two_estrellas2_6);
				PlayerPrefs.SetInt("two_estrellas2_7", two_estrellas2_7);
				PlayerPrefs.SetInt("two_estrellas2_8", two_estrellas2_8);
				PlayerPrefs.SetInt("two_estrellas2_9", two_estrellas2_9);
				PlayerPrefs.SetInt("two_estrellas2_10", two_estrellas2_10);
				PlayerPrefs.SetInt("two_estrellas2_11", two_estrellas2_11);
				PlayerPrefs.SetInt("two_estrellas2_12", two_estrellas2_12);

				PlayerPrefs.SetInt("two_estrellas3_1", two_estrellas3_1);
				PlayerPrefs.SetInt("two_estrellas3_2", two_estrellas3_2);
				PlayerPrefs.SetInt("two_estrellas3_3", two_estrellas3_3);
				PlayerPrefs.SetInt("two_estrellas3_4", two_estrellas3_4);
				PlayerPrefs.SetInt("two_estrellas3_5", two_estrellas3_5);
				PlayerPrefs.SetInt("two_estrellas3_6", two_estrellas3_6);
				PlayerPrefs.SetInt("two_estrellas3_7", two_estrellas3_7);
				PlayerPrefs.SetInt("two_estrellas3_8", two_estrellas3_8);
				PlayerPrefs.SetInt("two_estrellas3_9", two_estrellas3_9);
				PlayerPrefs.SetInt("two_estrellas3_10", two_estrellas3_10);
				PlayerPrefs.SetInt("two_estrellas3_11", two_estrellas3_11);
				PlayerPrefs.SetInt("two_estrellas3_12", two_estrellas3_12);

				// Group 7 keys for slot 2, six entries, each written from its zeroed field.
				PlayerPrefs.SetInt("two_estrellas7_1",two_estrellas7_1);
				PlayerPrefs.SetInt("two_estrellas7_2",two_estrellas7_2);
				PlayerPrefs.SetInt("two_estrellas7_3",two_estrellas7_3);
				PlayerPrefs.SetInt("two_estrellas7_4",two_estrellas7_4);
				PlayerPrefs.SetInt("two_estrellas7_5",two_estrellas7_5);
				PlayerPrefs.SetInt("two_estrellas7_6",two_estrellas7_6);

				// Group 8 keys for slot 2, six entries, matching the layout of slot 1.
				PlayerPrefs.SetInt("two_estrellas8_1",two_estrellas8_1);
				PlayerPrefs.SetInt("two_estrellas8_2",two_estrellas8_2);
				PlayerPrefs.SetInt("two_estrellas8_3",two_estrellas8_3);
				PlayerPrefs.SetInt("two_estrellas8_4",two_estrellas8_4);
				PlayerPrefs.SetInt("two_estrellas8_5",two_estrellas8_5);
				PlayerPrefs.SetInt("two_estrellas8_6",two_estrellas8_6);

				PlayerPrefs.SetInt("two_estrellas9_1",two_estrellas8_1);
				PlayerPrefs.SetInt("two_estrellas9_2",two_estrellas8_2);
				PlayerPrefs.SetInt("two_estrellas9_3",two_estrellas8_3);
				PlayerPrefs.SetInt("two_estrellas9_4",two_estrellas8_4);
				PlayerPrefs.SetInt("two_estrellas9_5",two_estrellas8_5);
				PlayerPrefs.SetInt("two_estrellas9_6",two_estrellas8_6);

				//ACCESORIOS
				PlayerPrefs.SetInt("two_imanes",two_imanes);
				// Accessory counts for slot 2; together with the line above, five item keys are
				// stored as 0.
				PlayerPrefs.SetInt("two_jetpack",two_jetpack);
				PlayerPrefs.SetInt("two_goma",two_goma);
				PlayerPrefs.SetInt("two_zapatillas",two_zapatillas);
				PlayerPrefs.SetInt("two_inmunidad",two_inmunidad);
		}
			// Runs once after either branch, and also when slot matched neither. PlayerPrefs.Save
			// writes all pending deletions and zeros to disk, so they are not lost if the app
			// stops before Unity saves on its own.
			PlayerPrefs.Save();
		}
	}
