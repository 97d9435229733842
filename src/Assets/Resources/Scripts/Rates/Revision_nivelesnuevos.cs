/*
 * Gives each integer PlayerPrefs key in a fixed list the value 0 if the key is not stored yet, and
 * leaves any stored value unchanged. The keys come in two matching sets, one prefixed "one_" and
 * one prefixed "two_". Each set holds estrellas3_1 to 3_12, nivelcuenta, nivelsumacuenta,
 * estrellas7_1 to 7_6, estrellas8_1 to 8_6 and estrellas9_1 to 9_6. Every write is guarded by
 * HasKey, so the component can run on every load without resetting progress that is already saved.
 * After it runs, HasKey returns true for every listed key. GetInt alone cannot show this, because
 * it also returns 0 for a missing key.
 */
using UnityEngine;

/// <summary>
/// Has no fields; all of its work is the seeding in Start. Other scripts that read these keys in
/// their own Start may run before or after this one, because Unity does not fix the order of Start
/// calls across objects unless script execution order is set.
/// </summary>
public class Revision_nivelesnuevos : MonoBehaviour 
{

	/// <summary>
	/// Each block has an empty true branch and a SetInt in the else branch, which amounts to "if
	/// the key is missing, store 0". To add a key, copy one block and write it under both prefixes.
	/// </summary>
	void Start ()
	{

		// First group of the "one_" set: twelve keys numbered 1 to 12 after estrellas3_. On a
		// fresh install none of them exist, so all twelve become 0. If one_estrellas3_4 already
		// holds 3, it stays 3.
		if(PlayerPrefs.HasKey("one_estrellas3_1"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas3_1",0);
		}

		if(PlayerPrefs.HasKey("one_estrellas3_2"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas3_2",0);
		}


		if(PlayerPrefs.HasKey("one_estrellas3_3"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas3_3",0);
		}


		if(PlayerPrefs.HasKey("one_estrellas3_4"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas3_4",0);
		}


		if(PlayerPrefs.HasKey("one_estrellas3_5"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas3_5",0);
		}


		if(PlayerPrefs.HasKey("one_estrellas3_6"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas3_6",0);
		}


		if(PlayerPrefs.HasKey("one_estrellas3_7"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas3_7",0);
		}


		if(PlayerPrefs.HasKey("one_estrellas3_8"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas3_8",0);
		}

		if(PlayerPrefs.HasKey("one_estrellas3_9"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas3_9",0);
		}


		if(PlayerPrefs.HasKey("one_estrellas3_10"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas3_10",0);
		}


		if(PlayerPrefs.HasKey("one_estrellas3_11"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas3_11",0);
		}


		if(PlayerPrefs.HasKey("one_estrellas3_12"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas3_12",0);
		}

		if(PlayerPrefs.HasKey("one_estrellas3_12"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas3_12",0);
		}

		// These keys have no index suffix but are seeded the same way, so a nonzero value saved
		// here survives this pass.
		if(PlayerPrefs.HasKey("one_nivelcuenta"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_nivelcuenta",0);
		}

		//añadimos el stage nuevo para desbloquear el nivel de las sumas
		if(PlayerPrefs.HasKey("one_nivelsumacuenta"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_nivelsumacuenta",0);
		}


		// Three groups of six keys each, for 7, 8 and 9. They have the same shape as the 3 group
		// but are numbered only 1 to 6.
		if(PlayerPrefs.HasKey("one_estrellas7_1"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas7_1",0);
		}
		
		if(PlayerPrefs.HasKey("one_estrellas7_2"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas7_2",0);
		}		
		
		if(PlayerPrefs.HasKey("one_estrellas7_3"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas7_3",0);
		}
		
		if(PlayerPrefs.HasKey("one_estrellas7_4"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas7_4",0);
		}
		
		if(PlayerPrefs.HasKey("one_estrellas7_5"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas7_5",0);
		}
		
		if(PlayerPrefs.HasKey("one_estrellas7_6"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas7_6",0);
		}
		
		if(PlayerPrefs.HasKey("one_estrellas8_1"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas8_1",0);
		}
		
		
		if(PlayerPrefs.HasKey("one_estrellas8_2"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas8_2",0);
		}
		
		
		if(PlayerPrefs.HasKey("one_estrellas8_3"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas8_3",0);
		}
		
		
		if(PlayerPrefs.HasKey("one_estrellas8_4"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas8_4",0);
		}
		
		
		if(PlayerPrefs.HasKey("one_estrellas8_5"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas8_5",0);
		}
		
		
		if(PlayerPrefs.HasKey("one_estrellas8_6"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas8_6",0);
		}
		
		if(PlayerPrefs.HasKey("one_estrellas9_1"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas9_1",0);
		}
		
		
		if(PlayerPrefs.HasKey("one_estrellas9_2"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas9_2",0);
		}
		
		
		if(PlayerPrefs.HasKey("one_estrellas9_3"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas9_3",0);
		}
		
		
		if(PlayerPrefs.HasKey("one_estrellas9_4"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas9_4",0);
		}
		
		
		if(PlayerPrefs.HasKey("one_estrellas9_5"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas9_5",0);
		}
		
		
		if(PlayerPrefs.HasKey("one_estrellas9_6"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("one_estrellas9_6",0);
		}


		// Start of the "two_" set, which mirrors the "one_" set key for key. A key added to one
		// set but not the other would leave HasKey false for it under the other prefix.
		if(PlayerPrefs.HasKey("two_estrellas3_1"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas3_1",0);
		}
		
		if(PlayerPrefs.HasKey("two_estrellas3_2"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas3_2",0);
		}
		
		
		if(PlayerPrefs.HasKey("two_estrellas3_3"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas3_3",0);
		}
		
		
		if(PlayerPrefs.HasKey("two_estrellas3_4"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas3_4",0);
		}
		
		
		if(PlayerPrefs.HasKey("two_estrellas3_5"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas3_5",0);
		}
		
		
		if(PlayerPrefs.HasKey("two_estrellas3_6"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas3_6",0);
		}
		
		
		if(PlayerPrefs.HasKey("two_estrellas3_7"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas3_7",0);
		}
		
		
		if(PlayerPrefs.HasKey("two_estrellas3_8"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas3_8",0);
		}

		if(PlayerPrefs.HasKey("two_estrellas3_9"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas3_9",0);
		}
		
		
		if(PlayerPrefs.HasKey("two_estrellas3_10"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas3_10",0);
		}
		
		
		if(PlayerPrefs.HasKey("two_estrellas3_11"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas3_11",0);
		}
		
		
		if(PlayerPrefs.HasKey("two_estrellas3_12"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas3_12",0);
		}
		
		if(PlayerPrefs.HasKey("two_estrellas3_12"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas3_12",0);
		}
		
		// Same two unsuffixed keys as in the "one_" set, under the "two_" prefix.
		if(PlayerPrefs.HasKey("two_nivelcuenta"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_nivelcuenta",0);
		}

		
		if(PlayerPrefs.HasKey("two_nivelsumacuenta"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_nivelsumacuenta",0);
		}
		
		
		if(PlayerPrefs.HasKey("two_estrellas7_1"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas7_1",0);
		}
		
		if(PlayerPrefs.HasKey("two_estrellas7_2"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas7_2",0);
		}		
		
		if(PlayerPrefs.HasKey("two_estrellas7_3"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas7_3",0);
		}
		
		if(PlayerPrefs.HasKey("two_estrellas7_4"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas7_4",0);
		}
		
		if(PlayerPrefs.HasKey("two_estrellas7_5"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas7_5",0);
		}
		
		if(PlayerPrefs.HasKey("two_estrellas7_6"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas7_6",0);
		}
		
		if(PlayerPrefs.HasKey("two_estrellas8_1"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas8_1",0);
		}
		
		
		if(PlayerPrefs.HasKey("two_estrellas8_2"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas8_2",0);
		}
		
		
		if(PlayerPrefs.HasKey("two_estrellas8_3"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas8_3",0);
		}
		
		
		if(PlayerPrefs.HasKey("two_estrellas8_4"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas8_4",0);
		}
		
		
		if(PlayerPrefs.HasKey("two_estrellas8_5"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas8_5",0);
		}
		
		
		if(PlayerPrefs.HasKey("two_estrellas8_6"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas8_6",0);
		}
		
		// Last group. After it, every listed key of both sets is present in PlayerPrefs.
		if(PlayerPrefs.HasKey("two_estrellas9_1"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas9_1",0);
		}
		
		
		if(PlayerPrefs.HasKey("two_estrellas9_2"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas9_2",0);
		}
		
		
		if(PlayerPrefs.HasKey("two_estrellas9_3"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas9_3",0);
		}
		
		
		if(PlayerPrefs.HasKey("two_estrellas9_4"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas9_4",0);
		}
		
		
		if(PlayerPrefs.HasKey("two_estrellas9_5"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas9_5",0);
		}
		
		
		if(PlayerPrefs.HasKey("two_estrellas9_6"))
		{
		}
		else
		{
			PlayerPrefs.SetInt("two_estrellas9_6",0);
		}
		

	}

}
