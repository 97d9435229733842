/*
 * Loads one save slot's progress from PlayerPrefs into the Singleton's fields. The slot field
 * chooses the branch. Slot 1 reads 73 keys prefixed "one_" into the one_ fields, and slot 2 reads
 * the same 73 keys prefixed "two_" into the two_ fields. Any other slot value reads nothing and
 * leaves every field as it was. Each key string is spelled exactly like the field it fills, so a
 * renamed field or key silently stops matching the stored value.
 */
using UnityEngine;
using System.Xml.Serialization;


public partial class Singleton {
	/// <summary>
	/// Holds the shared Singleton object. It is static and starts null, so every use of the class
	/// sees the same reference.
	/// </summary>
	private static Singleton instance = null;
	
	
	/// <summary>
	/// CargarTodo only overwrites fields and writes nothing back to PlayerPrefs. Calling it
	/// replaces any in-memory values of the active slot that were never stored. It must run after
	/// slot is set, since slot decides which block runs.
	/// </summary>
	public void CargarTodo(){
		
		// Slot 1 branch: keys and fields both carry the one_ prefix.
		if(slot==1){
			// PlayerPrefs.GetInt returns 0 for a key that was never stored, so a fresh slot loads
			// every value here as 0 instead of failing.
			one_edad=PlayerPrefs.GetInt("one_edad");
			// The nine nivel values, from suma through sumacuenta, are read one by one. Adding
			// another needs a matching line in the slot 2 branch too.
			one_nivelsuma=PlayerPrefs.GetInt("one_nivelsuma");
			one_nivelresta=PlayerPrefs.GetInt("one_nivelresta");
			one_nivelmulti=PlayerPrefs.GetInt("one_nivelmulti");
			one_nivelidentifica=PlayerPrefs.GetInt("one_nivelidentifica");
			one_niveldivi=PlayerPrefs.GetInt("one_niveldivi");
			one_nivelseries=PlayerPrefs.GetInt("one_nivelseries");
			one_nivelmemory=PlayerPrefs.GetInt("one_nivelmemory");
			one_nivelcuenta=PlayerPrefs.GetInt("one_nivelcuenta");
			one_nivelsumacuenta=PlayerPrefs.GetInt("one_nivelsumacuenta");
			// NivelesSuperados comes from its own key and is not computed from the nivel values
			// above.
			one_NivelesSuperados=PlayerPrefs.GetInt("one_NivelesSuperados");
			// monedas, municion and sacapuntas are plain integers loaded with no range check, so a
			// negative stored value arrives unchanged.
			one_monedas=PlayerPrefs.GetInt("one_monedas");
			one_municion=PlayerPrefs.GetInt("one_municion");
			one_sacapuntas=PlayerPrefs.GetInt("one_sacapuntas");
			// Star values for groups 1, 2 and 3 use keys one_estrellasG_N with N from 1 to 12,
			// giving 36 reads.
			one_estrellas1_1=PlayerPrefs.GetInt("one_estrellas1_1");
			one_estrellas1_2=PlayerPrefs.GetInt("one_estrellas1_2");
			one_estrellas1_3=PlayerPrefs.GetInt("one_estrellas1_3");
			one_estrellas1_4=PlayerPrefs.GetInt("one_estrellas1_4");
			one_estrellas1_5=PlayerPrefs.GetInt("one_estrellas1_5");
			one_estrellas1_6=PlayerPrefs.GetInt("one_estrellas1_6");
			one_estrellas1_7=PlayerPrefs.GetInt("one_estrellas1_7");
			one_estrellas1_8=PlayerPrefs.GetInt("one_estrellas1_8");
			one_estrellas1_9=PlayerPrefs.GetInt("one_estrellas1_9");
			one_estrellas1_10=PlayerPrefs.GetInt("one_estrellas1_10");
			one_estrellas1_11=PlayerPrefs.GetInt("one_estrellas1_11");
			one_estrellas1_12=PlayerPrefs.GetInt("one_estrellas1_12");
			one_estrellas2_1=PlayerPrefs.GetInt("one_estrellas2_1");
			one_estrellas2_2=PlayerPrefs.GetInt("one_estrellas2_2");
			one_estrellas2_3=PlayerPrefs.GetInt("one_estrellas2_3");
			one_estrellas2_4=PlayerPrefs.GetInt("one_estrellas2_4");
			one_estrellas2_5=PlayerPrefs.GetInt("one_estrellas2_5");
			one_estrellas2_6=PlayerPrefs.GetInt("one_estrellas2_6");
			one_estrellas2_7=PlayerPrefs.GetInt("one_estrellas2_7");
			one_estrellas2_8=PlayerPrefs.GetInt("one_estrellas2_8");
			one_estrellas2_9=PlayerPrefs.GetInt("one_estrellas2_9");
			one_estrellas2_10=PlayerPrefs.GetInt("one_estrellas2_10");
			one_estrellas2_11=PlayerPrefs.GetInt("one_estrellas2_11");
			one_estrellas2_12=PlayerPrefs.GetInt("one_estrellas2_12");
			one_estrellas3_1=PlayerPrefs.GetInt("one_estrellas3_1");
			one_estrellas3_2=PlayerPrefs.GetInt("one_estrellas3_2");
			one_estrellas3_3=PlayerPrefs.GetInt("one_estrellas3_3");
			one_estrellas3_4=PlayerPrefs.GetInt("one_estrellas3_4");
			one_estrellas3_5=PlayerPrefs.GetInt("one_estrellas3_5");
			one_estrellas3_6=PlayerPrefs.GetInt("one_estrellas3_6");
			one_estrellas3_7=PlayerPrefs.GetInt("one_estrellas3_7");
			one_estrellas3_8=PlayerPrefs.GetInt("one_estrellas3_8");
			one_estrellas3_9=PlayerPrefs.GetInt("one_estrellas3_9");
			one_estrellas3_10=PlayerPrefs.GetInt("one_estrellas3_10");
			one_estrellas3_11=PlayerPrefs.GetInt("one_estrellas3_11");
			one_estrellas3_12=PlayerPrefs.GetInt("one_estrellas3_12");
			// Groups 7, 8 and 9 only run N from 1 to 6, 18 reads in all. No estrellas keys for
			// groups 4 to 6 are read here.
			one_estrellas7_1=PlayerPrefs.GetInt("one_estrellas7_1");
			one_estrellas7_2=PlayerPrefs.GetInt("one_estrellas7_2");
			one_estrellas7_3=PlayerPrefs.GetInt("one_estrellas7_3");
			one_estrellas7_4=PlayerPrefs.GetInt("one_estrellas7_4");
			one_estrellas7_5=PlayerPrefs.GetInt("one_estrellas7_5");
			one_estrellas7_6=PlayerPrefs.GetInt("one_estrellas7_6");
			one_estrellas8_1=PlayerPrefs.GetInt("one_estrellas8_1");
			one_estrellas8_2=PlayerPrefs.GetInt("one_estrellas8_2");
			one_estrellas8_3=PlayerPrefs.GetInt("one_estrellas8_3");
			one_estrellas8_4=PlayerPrefs.GetInt("one_estrellas8_4");
			one_estrellas8_5=PlayerPrefs.GetInt("one_estrellas8_5");
			one_estrellas8_6=PlayerPrefs.GetInt("one_estrellas8_6");
			one_estrellas9_1=PlayerPrefs.GetInt("one_estrellas9_1");
			one_estrellas9_2=PlayerPrefs.GetInt("one_estrellas9_2");
			one_estrellas9_3=PlayerPrefs.GetInt("one_estrellas9_3");
			one_estrellas9_4=PlayerPrefs.GetInt("one_estrellas9_4");
			one_estrellas9_5=PlayerPrefs.GetInt("one_estrellas9_5");
			one_estrellas9_6=PlayerPrefs.GetInt("one_estrellas9_6");
			// The last five keys, imanes through inmunidad, are read as integers like the rest.
			one_imanes=PlayerPrefs.GetInt("one_imanes");
			one_jetpack=PlayerPrefs.GetInt("one_jetpack");
			one_goma=PlayerPrefs.GetInt("one_goma");
			one_zapatillas=PlayerPrefs.GetInt("one_zapatillas");
			one_inmunidad=PlayerPrefs.GetInt("one_inmunidad");
			
		}else if(slot==2){
			// Slot 2 mirrors slot 1 key for key with the two_ prefix, so the two slots never share
			// a PlayerPrefs entry.
			two_edad=PlayerPrefs.GetInt("two_edad");
			two_nivelsuma=PlayerPrefs.GetInt("two_nivelsuma");
			two_nivelresta=PlayerPrefs.GetInt("two_nivelresta");
			two_nivelmulti=PlayerPrefs.GetInt("two_nivelmulti");
			two_nivelidentifica=PlayerPrefs.GetInt("two_nivelidentifica");
			two_niveldivi=PlayerPrefs.GetInt("two_niveldivi");
			two_nivelseries=PlayerPrefs.GetInt("two_nivelseries");
			two_nivelmemory=PlayerPrefs.GetInt("two_nivelmemory");
			two_nivelcuenta=PlayerPrefs.GetInt("two_nivelcuenta");
			two_nivelsumacuenta=PlayerPrefs.GetInt("two_nivelsumacuenta");
			two_NivelesSuperados=PlayerPrefs.GetInt("two_NivelesSuperados");
			two_monedas=PlayerPrefs.GetInt("two_monedas");
			two_municion=PlayerPrefs.GetInt("two_municion");
			two_sacapuntas=PlayerPrefs.GetInt("two_sacapuntas");
			// Same layout as slot 1: 12 star entries each for groups 1 to 3.
			two_estrellas1_1=PlayerPrefs.GetInt("two_estrellas1_1");
			two_estrellas1_2=PlayerPrefs.GetInt("two_estrellas1_2");
			two_estrellas1_3=PlayerPrefs.GetInt("two_estrellas1_3");
			two_estrellas1_4=PlayerPrefs.GetInt("two_estrellas1_4");
			two_estrellas1_5=PlayerPrefs.GetInt("two_estrellas1_5");
			two_estrellas1_6=PlayerPrefs.GetInt("two_estrellas1_6");
			two_estrellas1_7=PlayerPrefs.GetInt("two_estrellas1_7");
			two_estrellas1_8=PlayerPrefs.GetInt("two_estrellas1_8");
			two_estrellas1_9=PlayerPrefs.GetInt("two_estrellas1_9");
			two_estrellas1_10=PlayerPrefs.GetInt("two_estrellas1_10");
			two_estrellas1_11=PlayerPrefs.GetInt("two_estrellas1_11");
			two_estrellas1_12=PlayerPrefs.GetInt("two_estrellas1_12");
			two_estrellas2_1=PlayerPrefs.GetInt("two_estrellas2_1");
			two_estrellas2_2=PlayerPrefs.GetInt("two_estrellas2_2");
			two_estrellas2_3=PlayerPrefs.GetInt("two_estrellas2_3");
			two_estrellas2_4=PlayerPrefs.GetInt("two_estrellas2_4");
			two_estrellas2_5=PlayerPrefs.GetInt("two_estrellas2_5");
			two_estrellas2_6=PlayerPrefs.GetInt("two_estrellas2_6");
			two_estrellas2_7=PlayerPrefs.GetInt("two_estrellas2_7");
			two_estrellas2_8=PlayerPrefs.GetInt("two_estrellas2_8");
			two_estrellas2_9=PlayerPrefs.GetInt("two_estrellas2_9");
			two_estrellas2_10=PlayerPrefs.GetInt("two_estrellas2_10");
			two_estrellas2_11=PlayerPrefs.GetInt("two_estrellas2_11");
			two_estrellas2_12=PlayerPrefs.GetInt("two_estrellas2_12");
			two_estrellas3_1=PlayerPrefs.GetInt("two_estrellas3_1");
			two_estrellas3_2=PlayerPrefs.GetInt("two_estrellas3_2");
			two_estrellas3_3=PlayerPrefs.GetInt("two_estrellas3_3");
			two_estrellas3_4=PlayerPrefs.GetInt("two_estrellas3_4");
			two_estrellas3_5=PlayerPrefs.GetInt("two_estrellas3_5");
			two_estrellas3_6=PlayerPrefs.GetInt("two_estrellas3_6");
			two_estrellas3_7=PlayerPrefs.GetInt("two_estrellas3_7");
			two_estrellas3_8=PlayerPrefs.GetInt("two_estrellas3_8");
			two_estrellas3_9=PlayerPrefs.GetInt("two_estrellas3_9");
			two_estrellas3_10=PlayerPrefs.GetInt("two_estrellas3_10");
			two_estrellas3_11=PlayerPrefs.GetInt("two_estrellas3_11");
			two_estrellas3_12=PlayerPrefs.GetInt("two_estrellas3_12");
			// Groups 7 to 9 again hold 6 entries each.
			two_estrellas7_1=PlayerPrefs.GetInt("two_estrellas7_1");
			two_estrellas7_2=PlayerPrefs.GetInt("two_estrellas7_2");
			two_estrellas7_3=PlayerPrefs.GetInt("two_estrellas7_3");
			two_estrellas7_4=PlayerPrefs.GetInt("two_estrellas7_4");
			two_estrellas7_5=PlayerPrefs.GetInt("two_estrellas7_5");
			two_estrellas7_6=PlayerPrefs.GetInt("two_estrellas7_6");
			two_estrellas8_1=PlayerPrefs.GetInt("two_estrellas8_1");
			two_estrellas8_2=PlayerPrefs.GetInt("two_estrellas8_2");
			two_estrellas8_3=PlayerPrefs.GetInt("two_estrellas8_3");
			two_estrellas8_4=PlayerPrefs.GetInt("two_estrellas8_4");
			two_estrellas8_5=PlayerPrefs.GetInt("two_estrellas8_5");
			two_estrellas8_6=PlayerPrefs.GetInt("two_estrellas8_6");
			two_estrellas9_1=PlayerPrefs.GetInt("two_estrellas9_1");
			two_estrellas9_2=PlayerPrefs.GetInt("two_estrellas9_2");
			two_estrellas9_3=PlayerPrefs.GetInt("two_estrellas9_3");
			two_estrellas9_4=PlayerPrefs.GetInt("two_estrellas9_4");
			two_estrellas9_5=PlayerPrefs.GetInt("two_estrellas9_5");
			two_estrellas9_6=PlayerPrefs.GetInt("two_estrellas9_6");
			// The final five integers for slot two. After these the method returns without
			// touching any one_ field.
			two_imanes=PlayerPrefs.GetInt("two_imanes");
			two_jetpack=PlayerPrefs.GetInt("two_jetpack");
			two_goma=PlayerPrefs.GetInt("two_goma");
			two_zapatillas=PlayerPrefs.GetInt("two_zapatillas");
			two_inmunidad=PlayerPrefs.GetInt("two_inmunidad");
		}
		
		
		
	}
	
	
	
	
	
	}
