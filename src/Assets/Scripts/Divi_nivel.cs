/*
 * Holds the difficulty settings for a division exercise, chosen from a fixed table by the current
 * level. On Awake it takes the level from the Singleton, replaces any value below 1 with 10, and
 * copies one table row into seven int fields. AumentarNiveldeDivi raises the level by one and
 * copies again. Each row serves two consecutive levels, so levels 1 to 40 map onto the 20 rows.
 * Other scripts read the chosen values through the getters, which return zero for any field that
 * no row has set yet.
 */
using UnityEngine;

/// <summary>
/// As a MonoBehaviour it runs Awake when its GameObject loads, which Unity does before any Start,
/// so other scripts can read the getters from their own Start.
/// </summary>
public class Divi_nivel : MonoBehaviour 
{
	/// <summary>
	/// Current level. Only 1 to 40 match a table row: levels 2k-1 and 2k both select row k. It is
	/// assigned only in Awake and AumentarNiveldeDivi.
	/// </summary>
	private int nivel_divi;
	/// <summary>
	/// These seven fields are always filled together from one row, taking indexes 0 to 6 in the
	/// same order as they are declared here.
	/// </summary>
	private int botones;
	private int cantidad1;
	private int cantidad2;
	private int aciertosAconseguir;
	private int erroresAcometer;
	private int TiempoMostrar;
	private int TiempoRespuesta;
	
	
	//----Filas cantidad de numeros botones[] cantidad1[]----cantidad2[]-----
	//-aciertosAconseguir,erroresAcometer,TiempoMostrar,TiempoRespuesta----
	
	int[] Divi_nivel1 = { 2 , 2 , 5 , 4 , 3 , 2 , 15 , 2 };
	/// <summary>
	/// Rows 1 and 2 hold identical values, so levels 1 through 4 all get the same settings.
	/// </summary>
	int[] Divi_nivel2 = { 2 , 2 , 5 , 4 , 3 , 2 , 15 , 2 };
	int[] Divi_nivel3 = { 2 , 2 , 5 , 5 , 3 , 2 , 15 , 2 };
	int[] Divi_nivel4 = { 3 , 2 , 6 , 5 , 3 , 2 , 15 , 2 };
	/// <summary>
	/// Row 5 differs from row 4 only at index 5, which drops from 2 to 1, so TiempoMostrar is 1
	/// from level 9 on.
	/// </summary>
	int[] Divi_nivel5 = { 3 , 2 , 6 , 5 , 3 , 1 , 15 , 2 };
	
	int[] Divi_nivel6 = { 3 , 3 , 6 , 5 , 3 , 1 , 15 , 2 };
	int[] Divi_nivel7 = { 3 , 3 , 7 , 5 , 3 , 1 , 15 , 2 };
	int[] Divi_nivel8 = { 3 , 3 , 7 , 5 , 2 , 1 , 15 , 2 };
	/// <summary>
	/// Row 9 is the first in which index 6 falls below 15. It goes 14, 12, 10, 10 and then stays at
	/// 8 from row 13 on.
	/// </summary>
	int[] Divi_nivel9 = { 3 , 3 , 8 , 5 , 2 , 1 , 14 , 2 };
	int[] Divi_nivel10 = { 3 , 4 , 8 , 5 , 2 , 1 , 12 , 2 };
	
	int[] Divi_nivel11 = { 3 , 4 , 9 , 6 , 2 , 1 , 10 , 2 };
	int[] Divi_nivel12 = { 3 , 5 , 9 , 6 , 2 , 1 , 10 , 2 };
	int[] Divi_nivel13 = { 3 , 5 , 10 , 6 , 2 , 1 , 8 , 2 };
	/// <summary>
	/// Rows 13, 14 and 15 are identical, so levels 25 to 30 play the same.
	/// </summary>
	int[] Divi_nivel14 = { 3 , 5 , 10 , 6 , 2 , 1 , 8 , 2 };
	int[] Divi_nivel15 = { 3 , 5 , 10 , 6 , 2 , 1 , 8 , 2 };
	
	/// <summary>
	/// Rows 16 to 20 are identical and differ from row 15 only at index 3 (6 becomes 8), so nothing
	/// changes between levels 31 and 40.
	/// </summary>
	int[] Divi_nivel16 = { 3 , 5 , 10 , 8 , 2 , 1 , 8 , 2 };
	int[] Divi_nivel17 = { 3 , 5 , 10 , 8 , 2 , 1 , 8 , 2 };
	int[] Divi_nivel18 = { 3 , 5 , 10 , 8 , 2 , 1 , 8 , 2 };
	int[] Divi_nivel19 = { 3 , 5 , 10 , 8 , 2 , 1 , 8 , 2 };
	int[] Divi_nivel20 = { 3 , 5 , 10 , 8 , 2 , 1 , 8 , 2 };
	
	// Use this for initialization
	void Awake () 
	{
		// The level is read only once per Awake; after that it changes only through
		// AumentarNiveldeDivi.
		nivel_divi= Singleton.GetInstance().GetNivelDivi(); //Añadimos esto para cuando se reinicie el nivel se acuerde del nivel actual
		// A zero or negative level is logged and replaced by 10, which falls in the 9/10 branch
		// and selects row 5.
		if(nivel_divi < 1)
		{
			Debug.Log("nivel_divi = " + nivel_divi);
			nivel_divi = 10;
		}
		
		// Each branch pairs an odd level with the next even one, so row = (level + 1) / 2. For
		// example, level 13 picks row 7 {3,3,7,5,3,1,15,2}: botones 3, cantidad1 3, cantidad2 7,
		// aciertosAconseguir 5, erroresAcometer 3, TiempoMostrar 1, TiempoRespuesta 15. A level
		// above 40 matches no branch, so on a fresh component all seven fields stay at 0.
		if(nivel_divi == 1 || nivel_divi == 2)
		{
			botones = Divi_nivel1[0]; cantidad1 = Divi_nivel1[1]; cantidad2 = Divi_nivel1[2]; 
			aciertosAconseguir = Divi_nivel1[3]; erroresAcometer = Divi_nivel1[4]; 
			TiempoMostrar = Divi_nivel1[5]; TiempoRespuesta = Divi_nivel1[6];
		}
		else if(nivel_divi == 3 || nivel_divi == 4)
		{
			botones = Divi_nivel2[0]; cantidad1 = Divi_nivel2[1]; cantidad2 = Divi_nivel2[2]; 
			aciertosAconseguir = Divi_nivel2[3]; erroresAcometer = Divi_nivel2[4]; 
			TiempoMostrar = Divi_nivel2[5]; TiempoRespuesta = Divi_nivel2[6];
		}
		else if(nivel_divi == 5 || nivel_divi == 6)
		{
			botones = Divi_nivel3[0]; cantidad1 = Divi_nivel3[1]; cantidad2 = Divi_nivel3[2]; 
			aciertosAconseguir = Divi_nivel3[3]; erroresAcometer = Divi_nivel3[4]; 
			TiempoMostrar = Divi_nivel3[5]; TiempoRespuesta = Divi_nivel3[6];
		}
		else if(nivel_divi == 7 || nivel_divi == 8)
		{
			botones = Divi_nivel4[0]; cantidad1 = Divi_nivel4[1]; cantidad2 = Divi_nivel4[2]; 
			aciertosAconseguir = Divi_nivel4[3]; erroresAcometer = Divi_nivel4[4]; 
			TiempoMostrar = Divi_nivel4[5]; TiempoRespuesta = Divi_nivel4[6];
		}
		else if(nivel_divi == 9 || nivel_divi == 10)
		{
			botones = Divi_nivel5[0]; cantidad1 = Divi_nivel5[1]; cantidad2 = Divi_nivel5[2]; 
			aciertosAconseguir = Divi_nivel5[3]; erroresAcometer = Divi_nivel5[4]; 
			TiempoMostrar = Divi_nivel5[5]; TiempoRespuesta = Divi_nivel5[6];
		}
		else if(nivel_divi == 11 || nivel_divi == 12)
		{
			botones = Divi_nivel6[0]; cantidad1 = Divi_nivel6[1]; cantidad2 = Divi_nivel6[2]; 
			aciertosAconseguir = Divi_nivel6[3]; erroresAcometer = Divi_nivel6[4]; 
			TiempoMostrar = Divi_nivel6[5]; TiempoRespuesta = Divi_nivel6[6];
		}
		else if(nivel_divi == 13 || nivel_divi == 14)
		{
			botones = Divi_nivel7[0]; cantidad1 = Divi_nivel7[1]; cantidad2 = Divi_nivel7[2]; 
			aciertosAconseguir = Divi_nivel7[3]; erroresAcometer = Divi_nivel7[4]; 
			TiempoMostrar = Divi_nivel7[5]; TiempoRespuesta = Divi_nivel7[6];
		}
		else if(nivel_divi == 15 || nivel_divi == 16)
		{
			botones = Divi_nivel8[0]; cantidad1 = Divi_nivel8[1]; cantidad2 = Divi_nivel8[2]; 
			aciertosAconseguir = Divi_nivel8[3]; erroresAcometer = Divi_nivel8[4]; 
			TiempoMostrar = Divi_nivel8[5]; TiempoRespuesta = Divi_nivel8[6];
		}
		else if(nivel_divi == 17 || nivel_divi == 18)
		{
			botones = Divi_nivel9[0]; cantidad1 = Divi_nivel9[1]; cantidad2 = Divi_nivel9[2]; 
			aciertosAconseguir = Divi_nivel9[3]; erroresAcometer = Divi_nivel9[4]; 
			TiempoMostrar = Divi_nivel9[5]; TiempoRespuesta = Divi_nivel9[6];
		}
		else if(nivel_divi == 19 || nivel_divi == 20)
		{
			botones = Divi_nivel10[0]; cantidad1 = Divi_nivel10[1]; cantidad2 = Divi_nivel10[2]; 
			aciertosAconseguir = Divi_nivel10[3]; erroresAcometer = Divi_nivel10[4]; 
			TiempoMostrar = Divi_nivel10[5]; TiempoRespuesta = Divi_nivel10[6];
		}
		else if(nivel_divi == 21 || nivel_divi == 22)
		{
			botones = Divi_nivel11[0]; cantidad1 = Divi_nivel11[1]; cantidad2 = Divi_nivel11[2]; 
			aciertosAconseguir = Divi_nivel11[3]; erroresAcometer = Divi_nivel11[4]; 
			TiempoMostrar = Divi_nivel11[5]; TiempoRespuesta = Divi_nivel11[6];
		}
		else if(nivel_divi == 23 || nivel_divi == 24)
		{
			botones = Divi_nivel12[0]; cantidad1 = Divi_nivel12[1]; cantidad2 = Divi_nivel12[2]; 
			aciertosAconseguir = Divi_nivel12[3]; erroresAcometer = Divi_nivel12[4]; 
			TiempoMostrar = Divi_nivel12[5]; TiempoRespuesta = Divi_nivel12[6];
		}
		else if(nivel_divi == 25 || nivel_divi == 26)
		{
			botones = Divi_nivel13[0]; cantidad1 = Divi_nivel13[1]; cantidad2 = Divi_nivel13[2]; 
			aciertosAconseguir = Divi_nivel13[3]; erroresAcometer = Divi_nivel13[4]; 
			TiempoMostrar = Divi_nivel13[5]; TiempoRespuesta = Divi_nivel13[6];
		}
		else if(nivel_divi == 27 || nivel_divi == 28)
		{
			botones = Divi_nivel14[0]; cantidad1 = Divi_nivel14[1]; cantidad2 = Divi_nivel14[2]; 
			aciertosAconseguir = Divi_nivel14[3]; erroresAcometer = Divi_nivel14[4]; 
			TiempoMostrar = Divi_nivel14[5]; TiempoRespuesta = Divi_nivel14[6];
		}
		else if(nivel_divi == 29 || nivel_divi == 30)
		{
			botones = Divi_nivel15[0]; cantidad1 = Divi_nivel15[1]; cantidad2 = Divi_nivel15[2]; 
			aciertosAconseguir = Divi_nivel15[3]; erroresAcometer = Divi_nivel15[4]; 
			TiempoMostrar = Divi_nivel15[5]; TiempoRespuesta = Divi_nivel15[6];
		}
		else if(nivel_divi == 31 || nivel_divi == 32)
		{
			botones = Divi_nivel16[0]; cantidad1 = Divi_nivel16[1]; cantidad2 = Divi_nivel16[2]; 
			aciertosAconseguir = Divi_nivel16[3]; erroresAcometer = Divi_nivel16[4]; 
			TiempoMostrar = Divi_nivel16[5]; TiempoRespuesta = Divi_nivel16[6];
		}
		else if(nivel_divi == 33 || nivel_divi == 34)
		{
			botones = Divi_nivel17[0]; cantidad1 = Divi_nivel17[1]; cantidad2 = Divi_nivel17[2]; 
			aciertosAconseguir = Divi_nivel17[3]; erroresAcometer = Divi_nivel17[4]; 
			TiempoMostrar = Divi_nivel17[5]; TiempoRespuesta = Divi_nivel17[6];
		}
		else if(nivel_divi == 35 || nivel_divi == 36)
		{
			botones = Divi_nivel18[0]; cantidad1 = Divi_nivel18[1]; cantidad2 = Divi_nivel18[2]; 
			aciertosAconseguir = Divi_nivel18[3]; erroresAcometer = Divi_nivel18[4]; 
			TiempoMostrar = Divi_nivel18[5]; TiempoRespuesta = Divi_nivel18[6];
		}
		else if(nivel_divi == 37 || nivel_divi == 38)
		{
			botones = Divi_nivel19[0]; cantidad1 = Divi_nivel19[1]; cantidad2 = Divi_nivel19[2]; 
			aciertosAconseguir = Divi_nivel19[3]; erroresAcometer = Divi_nivel19[4]; 
			TiempoMostrar = Divi_nivel19[5]; TiempoRespuesta = Divi_nivel19[6];
		}
		else if(nivel_divi == 39 || nivel_divi == 40)
		{
			botones = Divi_nivel20[0]; cantidad1 = Divi_nivel20[1]; cantidad2 = Divi_nivel20[2]; 
			aciertosAconseguir = Divi_nivel20[3]; erroresAcometer = Divi_nivel20[4]; 
			TiempoMostrar = Divi_nivel20[5]; TiempoRespuesta = Divi_nivel20[6];
		}
	}
	
	/// <summary>
	/// Adds one to the level with no upper bound and then looks up the row with the same chain
	/// Awake uses. Going from an odd level to the next even one stays in the same row, so for
	/// example 9 to 10 changes only the counter. Going from 40 to 41 matches no branch: the fields
	/// keep their level-40 values while GetNivelDivi reports 41. It changes only this component's
	/// fields.
	/// </summary>
	public void AumentarNiveldeDivi(){
		nivel_divi = nivel_divi+1;
		// This chain must stay in step with the one in Awake. If only one of them is edited, a
		// restart and a level-up would give different settings for the same level. Because Awake
		// never leaves the level below 1, the first branch can only be reached here with level 2.
		if(nivel_divi == 1 || nivel_divi == 2)
		{
			botones = Divi_nivel1[0]; cantidad1 = Divi_nivel1[1]; cantidad2 = Divi_nivel1[2]; 
			aciertosAconseguir = Divi_nivel1[3]; erroresAcometer = Divi_nivel1[4]; 
			TiempoMostrar = Divi_nivel1[5]; TiempoRespuesta = Divi_nivel1[6];
		}
		else if(nivel_divi == 3 || nivel_divi == 4)
		{
			botones = Divi_nivel2[0]; cantidad1 = Divi_nivel2[1]; cantidad2 = Divi_nivel2[2]; 
			aciertosAconseguir = Divi_nivel2[3]; erroresAcometer = Divi_nivel2[4]; 
			TiempoMostrar = Divi_nivel2[5]; TiempoRespuesta = Divi_nivel2[6];
		}
		else if(nivel_divi == 5 || nivel_divi == 6)
		{
			botones = Divi_nivel3[0]; cantidad1 = Divi_nivel3[1]; cantidad2 = Divi_nivel3[2]; 
			aciertosAconseguir = Divi_nivel3[3]; erroresAcometer = Divi_nivel3[4]; 
			TiempoMostrar = Divi_nivel3[5]; TiempoRespuesta = Divi_nivel3[6];
		}
		else if(nivel_divi == 7 || nivel_divi == 8)
		{
			botones = Divi_nivel4[0]; cantidad1 = Divi_nivel4[1]; cantidad2 = Divi_nivel4[2]; 
			aciertosAconseguir = Divi_nivel4[3]; erroresAcometer = Divi_nivel4[4]; 
			TiempoMostrar = Divi_nivel4[5]; TiempoRespuesta = Divi_nivel4[6];
		}
		else if(nivel_divi == 9 || nivel_divi == 10)
		{
			botones = Divi_nivel5[0]; cantidad1 = Divi_nivel5[1]; cantidad2 = Divi_nivel5[2]; 
			aciertosAconseguir = Divi_nivel5[3]; erroresAcometer = Divi_nivel5[4]; 
			TiempoMostrar = Divi_nivel5[5]; TiempoRespuesta = Divi_nivel5[6];
		}
		else if(nivel_divi == 11 || nivel_divi == 12)
		{
			botones = Divi_nivel6[0]; cantidad1 = Divi_nivel6[1]; cantidad2 = Divi_nivel6[2]; 
			aciertosAconseguir = Divi_nivel6[3]; erroresAcometer = Divi_nivel6[4]; 
			TiempoMostrar = Divi_nivel6[5]; TiempoRespuesta = Divi_nivel6[6];
		}
		else if(nivel_divi == 13 || nivel_divi == 14)
		{
			botones = Divi_nivel7[0]; cantidad1 = Divi_nivel7[1]; cantidad2 = Divi_nivel7[2]; 
			aciertosAconseguir = Divi_nivel7[3]; erroresAcometer = Divi_nivel7[4]; 
			TiempoMostrar = Divi_nivel7[5]; TiempoRespuesta = Divi_nivel7[6];
		}
		else if(nivel_divi == 15 || nivel_divi == 16)
		{
			botones = Divi_nivel8[0]; cantidad1 = Divi_nivel8[1]; cantidad2 = Divi_nivel8[2]; 
			aciertosAconseguir = Divi_nivel8[3]; erroresAcometer = Divi_nivel8[4]; 
			TiempoMostrar = Divi_nivel8[5]; TiempoRespuesta = Divi_nivel8[6];
		}
		else if(nivel_divi == 17 || nivel_divi == 18)
		{
			botones = Divi_nivel9[0]; cantidad1 = Divi_nivel9[1]; cantidad2 = Divi_nivel9[2]; 
			aciertosAconseguir = Divi_nivel9[3]; erroresAcometer = Divi_nivel9[4]; 
			TiempoMostrar = Divi_nivel9[5]; TiempoRespuesta = Divi_nivel9[6];
		}
		else if(nivel_divi == 19 || nivel_divi == 20)
		{
			botones = Divi_nivel10[0]; cantidad1 = Divi_nivel10[1]; cantidad2 = Divi_nivel10[2]; 
			aciertosAconseguir = Divi_nivel10[3]; erroresAcometer = Divi_nivel10[4]; 
			TiempoMostrar = Divi_nivel10[5]; TiempoRespuesta = Divi_nivel10[6];
		}
		else if(nivel_divi == 21 || nivel_divi == 22)
		{
			botones = Divi_nivel11[0]; cantidad1 = Divi_nivel11[1]; cantidad2 = Divi_nivel11[2]; 
			aciertosAconseguir = Divi_nivel11[3]; erroresAcometer = Divi_nivel11[4]; 
			TiempoMostrar = Divi_nivel11[5]; TiempoRespuesta = Divi_nivel11[6];
		}
		else if(nivel_divi == 23 || nivel_divi == 24)
		{
			botones = Divi_nivel12[0]; cantidad1 = Divi_nivel12[1]; cantidad2 = Divi_nivel12[2]; 
			aciertosAconseguir = Divi_nivel12[3]; erroresAcometer = Divi_nivel12[4]; 
			TiempoMostrar = Divi_nivel12[5]; TiempoRespuesta = Divi_nivel12[6];
		}
		else if(nivel_divi == 25 || nivel_divi == 26)
		{
			botones = Divi_nivel13[0]; cantidad1 = Divi_nivel13[1]; cantidad2 = Divi_nivel13[2]; 
			aciertosAconseguir = Divi_nivel13[3]; erroresAcometer = Divi_nivel13[4]; 
			TiempoMostrar = Divi_nivel13[5]; TiempoRespuesta = Divi_nivel13[6];
		}
		else if(nivel_divi == 27 || nivel_divi == 28)
		{
			botones = Divi_nivel14[0]; cantidad1 = Divi_nivel14[1]; cantidad2 = Divi_nivel14[2]; 
			aciertosAconseguir = Divi_nivel14[3]; erroresAcometer = Divi_nivel14[4]; 
			TiempoMostrar = Divi_nivel14[5]; TiempoRespuesta = Divi_nivel14[6];
		}
		else if(nivel_divi == 29 || nivel_divi == 30)
		{
			botones = Divi_nivel15[0]; cantidad1 = Divi_nivel15[1]; cantidad2 = Divi_nivel15[2]; 
			aciertosAconseguir = Divi_nivel15[3]; erroresAcometer = Divi_nivel15[4]; 
			TiempoMostrar = Divi_nivel15[5]; TiempoRespuesta = Divi_nivel15[6];
		}
		else if(nivel_divi == 31 || nivel_divi == 32)
		{
			botones = Divi_nivel16[0]; cantidad1 = Divi_nivel16[1]; cantidad2 = Divi_nivel16[2]; 
			aciertosAconseguir = Divi_nivel16[3]; erroresAcometer = Divi_nivel16[4]; 
			TiempoMostrar = Divi_nivel16[5]; TiempoRespuesta = Divi_nivel16[6];
		}
		else if(nivel_divi == 33 || nivel_divi == 34)
		{
			botones = Divi_nivel17[0]; cantidad1 = Divi_nivel17[1]; cantidad2 = Divi_nivel17[2]; 
			aciertosAconseguir = Divi_nivel17[3]; erroresAcometer = Divi_nivel17[4]; 
			TiempoMostrar = Divi_nivel17[5]; TiempoRespuesta = Divi_nivel17[6];
		}
		else if(nivel_divi == 35 || nivel_divi == 36)
		{
			botones = Divi_nivel18[0]; cantidad1 = Divi_nivel18[1]; cantidad2 = Divi_nivel18[2]; 
			aciertosAconseguir = Divi_nivel18[3]; erroresAcometer = Divi_nivel18[4]; 
			TiempoMostrar = Divi_nivel18[5]; TiempoRespuesta = Divi_nivel18[6];
		}
		else if(nivel_divi == 37 || nivel_divi == 38)
		{
			botones = Divi_nivel19[0]; cantidad1 = Divi_nivel19[1]; cantidad2 = Divi_nivel19[2]; 
			aciertosAconseguir = Divi_nivel19[3]; erroresAcometer = Divi_nivel19[4]; 
			TiempoMostrar = Divi_nivel19[5]; TiempoRespuesta = Divi_nivel19[6];
		}
		else if(nivel_divi == 39 || nivel_divi == 40)
		{
			botones = Divi_nivel20[0]; cantidad1 = Divi_nivel20[1]; cantidad2 = Divi_nivel20[2]; 
			aciertosAconseguir = Divi_nivel20[3]; erroresAcometer = Divi_nivel20[4]; 
			TiempoMostrar = Divi_nivel20[5]; TiempoRespuesta = Divi_nivel20[6];
		}
	}
	
	/// <summary>
	/// Returns the counter itself. After repeated level-ups it can exceed 40 even though the
	/// settings stop changing there.
	/// </summary>
	public int GetNivelDivi()
	{
		return nivel_divi;
	}
	
	/// <summary>
	/// Index 0 of the row: 2 for rows 1 to 3 and 3 from row 4 on. It is zero until Awake has copied
	/// a row.
	/// </summary>
	public int GetBotones()
	{
		return botones;
	}
	
	/// <summary>
	/// Index 1 of the row. For example, level 21 (row 11) gives 4.
	/// </summary>
	public int GetCantidad1()
	{
		return cantidad1;
	}
	
	/// <summary>
	/// Index 2 of the row. It rises from 5 in rows 1 to 3 to 10 from row 13 on. Level 21 (row 11)
	/// gives 9.
	/// </summary>
	public int GetCantidad2()
	{
		return cantidad2;
	}
	
	/// <summary>
	/// Index 5 of the row: 2 for rows 1 to 4 and 1 for every row after.
	/// </summary>
	public int GetTiempoMostrar()
	{
		return TiempoMostrar;
	}
	
	/// <summary>
	/// Index 6 of the row: 15 through row 8, then 14, 12, 10 and 10, and 8 from row 13 to row 20.
	/// </summary>
	public int GetTiempoRespuesta()
	{
		return TiempoRespuesta;
	}
	
	/// <summary>
	/// Index 3 of the row: 4 in rows 1 and 2, 5 in rows 3 to 10, 6 in rows 11 to 15 and 8 in rows
	/// 16 to 20.
	/// </summary>
	public int GetAciertosAconseguir()
	{
		return aciertosAconseguir;
	}
	
	/// <summary>
	/// Index 4 of the row: 3 in rows 1 to 7 and 2 from row 8 on, so from level 15 the value is 2.
	/// </summary>
	public int GetErroresAcometer()
	{
		return erroresAcometer;
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
}
