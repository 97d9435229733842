/*
 * Holds the parameters of the current subtraction level. Awake reads the level number from the
 * Singleton, picks one of twenty eight-value rows, and copies that row's first seven entries into
 * private fields that the getters expose. Each row serves two consecutive levels, so level n uses
 * row (n + 1) / 2 in integer arithmetic; for example, level 29 selects Restas_nivel15.
 * AumentarNiveldeRestas raises the level by one and repeats the same selection. Because Awake runs
 * before any Start, a script that reads the getters in Start, as Ongui_resta does, sees the row
 * that was loaded.
 */
using UnityEngine;

public class Resta_nivel : MonoBehaviour {
	
	//variables propias de la clase
	private int nivel_restas;
	/// <summary>
	/// These seven fields take indexes 0 through 6 of the selected row, in the order they are
	/// declared, from botones at index 0 to TiempoRespuesta at index 6.
	/// </summary>
	private int botones;
	private int cantidad1;  
	private int cantidad2; //cantidad mayor
	private int aciertosAconseguir;
	private int erroresAcometer;
	private int TiempoMostrar;
	private int TiempoRespuesta;
	
	/// <summary>
	/// Rows are read by position, so inserting or reordering a value shifts every field after it. A
	/// new column needs a matching assignment in every branch of both Awake and
	/// AumentarNiveldeRestas.
	/// </summary>
	int[] Restas_nivel1 = { 2,2,5,4,3,2,25,2 };
	int[] Restas_nivel2 = { 2,2,6,4,3,2,25,2 };
	int[] Restas_nivel3 = { 2,3,7,5,3,2,25,2 };
	/// <summary>
	/// botones (index 0) is 2 in rows 1 to 3 and 3 from this row on.
	/// </summary>
	int[] Restas_nivel4 = { 3,3,7,5,3,2,25,2 };
	/// <summary>
	/// From this row on, TiempoMostrar (index 5) is 1 instead of 2.
	/// </summary>
	int[] Restas_nivel5 = { 3,3,9,5,3,1,25,2 };
	/// <summary>
	/// Row 6 has a smaller cantidad1 and cantidad2 than row 5 (2 and 6 against 3 and 9), so the
	/// values do not grow steadily from row to row.
	/// </summary>
	int[] Restas_nivel6 = { 3,2,6,5,3,1,25,2 };
	/// <summary>
	/// TiempoRespuesta (index 6) starts falling here: 25 in rows 1 to 6, 20 in rows 7 and 8, 15 in
	/// rows 9 and 10, then 12, 10, 8, and 6 from row 16 on.
	/// </summary>
	int[] Restas_nivel7 = { 3,3,8,5,3,1,20,2 };
	/// <summary>
	/// From this row on, erroresAcometer (index 4) is 2 instead of 3, so Ongui_resta.Start destroys
	/// the third life icon.
	/// </summary>
	int[] Restas_nivel8 = { 3,5,10,5,2,1,20,2 };
	int[] Restas_nivel9 = { 3,5,15,5,2,1,15,2 };
	int[] Restas_nivel10 = { 3,5,20,5,2,1,15,2 };
	int[] Restas_nivel11 = { 3,5,20,6,2,1,12,2 };
	int[] Restas_nivel12 = { 3,10,20,6,2,1,10,2 };
	int[] Restas_nivel13 = { 3,12,22,6,2,1,10,2 };
	int[] Restas_nivel14 = { 3,20,24,6,2,1,8,2 };
	int[] Restas_nivel15 = { 3,20,30,6,2,1,8,2 };
	int[] Restas_nivel16 = { 3,20,40,8,2,1,6,2 };
	int[] Restas_nivel17 = { 3,30,50,8,2,1,6,2 };
	/// <summary>
	/// Rows 17 and 18 hold identical values, so levels 33 to 36 all load the same parameters.
	/// </summary>
	int[] Restas_nivel18 = { 3,30,50,8,2,1,6,2 };
	int[] Restas_nivel19 = { 3,40,60,8,2,1,6,2 };
	/// <summary>
	/// This is the last row; levels 39 and 40 select it, and no row exists for levels above 40.
	/// </summary>
	int[] Restas_nivel20 = { 3,40,80,8,2,1,6,2 };
	
	// Use this for initialization
	void Awake () {
		
			//cogemos el nivel de restas de la clase singleton
			nivel_restas = Singleton.GetInstance().GetNivelRestas();
		if(nivel_restas<1){
			// Any value of 0 or less becomes 30, which falls into the 29-30 branch and loads
			// Restas_nivel15: botones 3, cantidad1 20, cantidad2 30, aciertosAconseguir 6,
			// erroresAcometer 2.
			nivel_restas = 30;
		}
			//recoger valores del nivel
			if(nivel_restas == 1 || nivel_restas == 2)
			{
				// Levels 1 and 2 load botones 2, cantidad1 2, cantidad2 5, aciertosAconseguir 4,
				// erroresAcometer 3, TiempoMostrar 2, TiempoRespuesta 25.
				botones = Restas_nivel1[0];
				cantidad1 = Restas_nivel1[1];
				cantidad2 = Restas_nivel1[2];
				aciertosAconseguir = Restas_nivel1[3];
				erroresAcometer = Restas_nivel1[4];
				TiempoMostrar = Restas_nivel1[5];
				TiempoRespuesta = Restas_nivel1[6];
				
			}
			else if (nivel_restas == 3 || nivel_restas == 4)
			{
				botones = Restas_nivel2[0];
				cantidad1 = Restas_nivel2[1];
				cantidad2 = Restas_nivel2[2];
				aciertosAconseguir = Restas_nivel2[3];
				erroresAcometer = Restas_nivel2[4];
				TiempoMostrar = Restas_nivel2[5];
				TiempoRespuesta = Restas_nivel2[6];
				
			}
			else if (nivel_restas == 5 || nivel_restas == 6)
			{
				botones = Restas_nivel3[0];
				cantidad1 = Restas_nivel3[1];
				cantidad2 = Restas_nivel3[2];
				aciertosAconseguir = Restas_nivel3[3];
				erroresAcometer = Restas_nivel3[4];
				TiempoMostrar = Restas_nivel3[5];
				TiempoRespuesta = Restas_nivel3[6];
			}
			else if (nivel_restas == 7 || nivel_restas == 8)
			{
				botones = Restas_nivel4[0];
				cantidad1 = Restas_nivel4[1];
				cantidad2 = Restas_nivel4[2];
				aciertosAconseguir = Restas_nivel4[3];
				erroresAcometer = Restas_nivel4[4];
				TiempoMostrar = Restas_nivel4[5];
				TiempoRespuesta = Restas_nivel4[6];
			}
			else if (nivel_restas == 9 || nivel_restas == 10)
			{
				botones = Restas_nivel5[0];
				cantidad1 = Restas_nivel5[1];
				cantidad2 = Restas_nivel5[2];
				aciertosAconseguir = Restas_nivel5[3];
				erroresAcometer = Restas_nivel5[4];
				TiempoMostrar = Restas_nivel5[5];
				TiempoRespuesta = Restas_nivel5[6];
				
			}
			else if (nivel_restas == 11 || nivel_restas == 12)
			{
				botones = Restas_nivel6[0];
				cantidad1 = Restas_nivel6[1];
				cantidad2 = Restas_nivel6[2];
				aciertosAconseguir = Restas_nivel6[3];
				erroresAcometer = Restas_nivel6[4];
				TiempoMostrar = Restas_nivel6[5];
				TiempoRespuesta = Restas_nivel6[6];
				
			}
			else if (nivel_restas == 13 || nivel_restas == 14)
			{
				botones = Restas_nivel7[0];
				cantidad1 = Restas_nivel7[1];
				cantidad2 = Restas_nivel7[2];
				aciertosAconseguir = Restas_nivel7[3];
				erroresAcometer = Restas_nivel7[4];
				TiempoMostrar = Restas_nivel7[5];
				TiempoRespuesta = Restas_nivel7[6];
				
			}
			else if (nivel_restas == 15 || nivel_restas == 16)
			{
				botones = Restas_nivel8[0];
				cantidad1 = Restas_nivel8[1];
				cantidad2 = Restas_nivel8[2];
				aciertosAconseguir = Restas_nivel8[3];
				erroresAcometer = Restas_nivel8[4];
				TiempoMostrar = Restas_nivel8[5];
				TiempoRespuesta = Restas_nivel8[6];
				
			}
			else if (nivel_restas == 17 || nivel_restas == 18)
			{
				botones = Restas_nivel9[0];
				cantidad1 = Restas_nivel9[1];
				cantidad2 = Restas_nivel9[2];
				aciertosAconseguir = Restas_nivel9[3];
				erroresAcometer = Restas_nivel9[4];
				TiempoMostrar = Restas_nivel9[5];
				TiempoRespuesta = Restas_nivel9[6];
				
			}
			else if (nivel_restas == 19 || nivel_restas == 20)
			{
				// Both levels map to row 10 by integer division: (19 + 1) / 2 = 10 and (20 + 1) /
				// 2 = 10.
				botones = Restas_nivel10[0];
				cantidad1 = Restas_nivel10[1];
				cantidad2 = Restas_nivel10[2];
				aciertosAconseguir = Restas_nivel10[3];
				erroresAcometer = Restas_nivel10[4];
				TiempoMostrar = Restas_nivel10[5];
				TiempoRespuesta = Restas_nivel10[6];
				
			}
			else if (nivel_restas == 21 || nivel_restas == 22)
			{
				botones = Restas_nivel11[0];
				cantidad1 = Restas_nivel11[1];
				cantidad2 = Restas_nivel11[2];
				aciertosAconseguir = Restas_nivel11[3];
				erroresAcometer = Restas_nivel11[4];
				TiempoMostrar = Restas_nivel11[5];
				TiempoRespuesta = Restas_nivel11[6];
				
			}
			else if (nivel_restas == 23 || nivel_restas == 24)
			{
				botones = Restas_nivel12[0];
				cantidad1 = Restas_nivel12[1];
				cantidad2 = Restas_nivel12[2];
				aciertosAconseguir = Restas_nivel12[3];
				erroresAcometer = Restas_nivel12[4];
				TiempoMostrar = Restas_nivel12[5]; 
				TiempoRespuesta = Restas_nivel12[6];
				
			}
			else if (nivel_restas == 25 || nivel_restas == 26)
			{
				botones = Restas_nivel13[0];
				cantidad1 = Restas_nivel13[1];
				cantidad2 = Restas_nivel13[2];
				aciertosAconseguir = Restas_nivel13[3];
				erroresAcometer = Restas_nivel13[4];
				TiempoMostrar = Restas_nivel13[5];
				TiempoRespuesta = Restas_nivel13[6];
				
			}
			else if (nivel_restas == 27 || nivel_restas == 28)
			{
				botones = Restas_nivel14[0];
				cantidad1 = Restas_nivel14[1];
				cantidad2 = Restas_nivel14[2];
				aciertosAconseguir = Restas_nivel14[3];
				erroresAcometer = Restas_nivel14[4];
				TiempoMostrar = Restas_nivel14[5];
				TiempoRespuesta = Restas_nivel14[6];
				
			}
			else if (nivel_restas == 29 || nivel_restas == 30)
			{
				// This branch also handles the fallback level 30 set at the top of Awake.
				botones = Restas_nivel15[0];
				cantidad1 = Restas_nivel15[1];
				cantidad2 = Restas_nivel15[2];
				aciertosAconseguir = Restas_nivel15[3];
				erroresAcometer = Restas_nivel15[4];
				TiempoMostrar = Restas_nivel15[5];
				TiempoRespuesta = Restas_nivel15[6];
				
			}
			else if (nivel_restas == 31 || nivel_restas == 32)
			{
				botones = Restas_nivel16[0];
				cantidad1 = Restas_nivel16[1];
				cantidad2 = Restas_nivel16[2];
				aciertosAconseguir = Restas_nivel16[3];
				erroresAcometer = Restas_nivel16[4];
				TiempoMostrar = Restas_nivel16[5];
				TiempoRespuesta = Restas_nivel16[6];
				
			}
			else if (nivel_restas == 33 || nivel_restas == 34)
			{
				botones = Restas_nivel17[0];
				cantidad1 = Restas_nivel17[1];
				cantidad2 = Restas_nivel17[2];
				aciertosAconseguir = Restas_nivel17[3];
				erroresAcometer = Restas_nivel17[4];
				TiempoMostrar = Restas_nivel17[5]; 
				TiempoRespuesta = Restas_nivel17[6];
				
			}
			else if (nivel_restas == 35 || nivel_restas == 36)
		{
			botones = Restas_nivel18[0];
				cantidad1 = Restas_nivel18[1];
				cantidad2 = Restas_nivel18[2];
				aciertosAconseguir = Restas_nivel18[3];
				erroresAcometer = Restas_nivel18[4];
				TiempoMostrar = Restas_nivel18[5];
				TiempoRespuesta = Restas_nivel18[6];
				
			
		}
		else if (nivel_restas == 37 || nivel_restas == 38)
		{
			botones = Restas_nivel19[0];
				cantidad1 = Restas_nivel19[1];
				cantidad2 = Restas_nivel19[2];
				aciertosAconseguir = Restas_nivel19[3];
				erroresAcometer = Restas_nivel19[4];
				TiempoMostrar = Restas_nivel19[5];
				TiempoRespuesta = Restas_nivel19[6];
				
			
		}
		else if (nivel_restas == 39 || nivel_restas == 40)
		{
			botones = Restas_nivel20[0];
				cantidad1 = Restas_nivel20[1];
				cantidad2 = Restas_nivel20[2];
				aciertosAconseguir = Restas_nivel20[3];
				erroresAcometer = Restas_nivel20[4];
				TiempoMostrar = Restas_nivel20[5];
				TiempoRespuesta = Restas_nivel20[6];
				
			
		}
			
	}
	/// <summary>
	/// Uses the same branch chain as Awake. Because each row spans two levels, the values change
	/// only on every other call: going from 5 to 6 stays on Restas_nivel3, while going from 6 to 7
	/// moves to Restas_nivel4.
	/// </summary>
	public void AumentarNiveldeRestas(){

		// Only this field changes and the Singleton is not written, so when the scene reloads,
		// Awake reads the Singleton's level again and the increment is lost.
		nivel_restas = nivel_restas + 1;
		
		//recoger valores del nivel
			if(nivel_restas == 1 || nivel_restas == 2)
			{
				botones = Restas_nivel1[0];
				cantidad1 = Restas_nivel1[1];
				cantidad2 = Restas_nivel1[2];
				aciertosAconseguir = Restas_nivel1[3];
				erroresAcometer = Restas_nivel1[4];
				TiempoMostrar = Restas_nivel1[5];
				TiempoRespuesta = Restas_nivel1[6];
				
			}
			else if (nivel_restas == 3 || nivel_restas == 4)
			{
				botones = Restas_nivel2[0];
				cantidad1 = Restas_nivel2[1];
				cantidad2 = Restas_nivel2[2];
				aciertosAconseguir = Restas_nivel2[3];
				erroresAcometer = Restas_nivel2[4];
				TiempoMostrar = Restas_nivel2[5];
				TiempoRespuesta = Restas_nivel2[6];
				
			}
			else if (nivel_restas == 5 || nivel_restas == 6)
			{
				botones = Restas_nivel3[0];
				cantidad1 = Restas_nivel3[1];
				cantidad2 = Restas_nivel3[2];
				aciertosAconseguir = Restas_nivel3[3];
				erroresAcometer = Restas_nivel3[4];
				TiempoMostrar = Restas_nivel3[5];
				TiempoRespuesta = Restas_nivel3[6];
			}
			else if (nivel_restas == 7 || nivel_restas == 8)
			{
				botones = Restas_nivel4[0];
				cantidad1 = Restas_nivel4[1];
				cantidad2 = Restas_nivel4[2];
				aciertosAconseguir = Restas_nivel4[3];
				erroresAcometer = Restas_nivel4[4];
				TiempoMostrar = Restas_nivel4[5];
				TiempoRespuesta = Restas_nivel4[6];
			}
			else if (nivel_restas == 9 || nivel_restas == 10)
			{
				botones = Restas_nivel5[0];
				cantidad1 = Restas_nivel5[1];
				cantidad2 = Restas_nivel5[2];
				aciertosAconseguir = Restas_nivel5[3];
				erroresAcometer = Restas_nivel5[4];
				TiempoMostrar = Restas_nivel5[5];
				TiempoRespuesta = Restas_nivel5[6];
				
			}
			else if (nivel_restas == 11 || nivel_restas == 12)
			{
				botones = Restas_nivel6[0];
				cantidad1 = Restas_nivel6[1];
				cantidad2 = Restas_nivel6[2];
				aciertosAconseguir = Restas_nivel6[3];
				erroresAcometer = Restas_nivel6[4];
				TiempoMostrar = Restas_nivel6[5];
				TiempoRespuesta = Restas_nivel6[6];
				
			}
			else if (nivel_restas == 13 || nivel_restas == 14)
			{
				botones = Restas_nivel7[0];
				cantidad1 = Restas_nivel7[1];
				cantidad2 = Restas_nivel7[2];
				aciertosAconseguir = Restas_nivel7[3];
				erroresAcometer = Restas_nivel7[4];
				TiempoMostrar = Restas_nivel7[5];
				TiempoRespuesta = Restas_nivel7[6];
				
			}
			else if (nivel_restas == 15 || nivel_restas == 16)
			{
				botones = Restas_nivel8[0];
				cantidad1 = Restas_nivel8[1];
				cantidad2 = Restas_nivel8[2];
				aciertosAconseguir = Restas_nivel8[3];
				erroresAcometer = Restas_nivel8[4];
				TiempoMostrar = Restas_nivel8[5];
				TiempoRespuesta = Restas_nivel8[6];
				
			}
			else if (nivel_restas == 17 || nivel_restas == 18)
			{
				botones = Restas_nivel9[0];
				cantidad1 = Restas_nivel9[1];
				cantidad2 = Restas_nivel9[2];
				aciertosAconseguir = Restas_nivel9[3];
				erroresAcometer = Restas_nivel9[4];
				TiempoMostrar = Restas_nivel9[5];
				TiempoRespuesta = Restas_nivel9[6];
				
			}
			else if (nivel_restas == 19 || nivel_restas == 20)
			{
				botones = Restas_nivel10[0];
				cantidad1 = Restas_nivel10[1];
				cantidad2 = Restas_nivel10[2];
				aciertosAconseguir = Restas_nivel10[3];
				erroresAcometer = Restas_nivel10[4];
				TiempoMostrar = Restas_nivel10[5];
				TiempoRespuesta = Restas_nivel10[6];
				
			}
			else if (nivel_restas == 21 || nivel_restas == 22)
			{
				botones = Restas_nivel11[0];
				cantidad1 = Restas_nivel11[1];
				cantidad2 = Restas_nivel11[2];
				aciertosAconseguir = Restas_nivel11[3];
				erroresAcometer = Restas_nivel11[4];
				TiempoMostrar = Restas_nivel11[5];
				TiempoRespuesta = Restas_nivel11[6];
				
			}
			else if (nivel_restas == 23 || nivel_restas == 24)
			{
				botones = Restas_nivel12[0];
				cantidad1 = Restas_nivel12[1];
				cantidad2 = Restas_nivel12[2];
				aciertosAconseguir = Restas_nivel12[3];
				erroresAcometer = Restas_nivel12[4];
				TiempoMostrar = Restas_nivel12[5]; 
				TiempoRespuesta = Restas_nivel12[6];
				
			}
			else if (nivel_restas == 25 || nivel_restas == 26)
			{
				botones = Restas_nivel13[0];
				cantidad1 = Restas_nivel13[1];
				cantidad2 = Restas_nivel13[2];
				aciertosAconseguir = Restas_nivel13[3];
				erroresAcometer = Restas_nivel13[4];
				TiempoMostrar = Restas_nivel13[5];
				TiempoRespuesta = Restas_nivel13[6];
				
			}
			else if (nivel_restas == 27 || nivel_restas == 28)
			{
				botones = Restas_nivel14[0];
				cantidad1 = Restas_nivel14[1];
				cantidad2 = Restas_nivel14[2];
				aciertosAconseguir = Restas_nivel14[3];
				erroresAcometer = Restas_nivel14[4];
				TiempoMostrar = Restas_nivel14[5];
				TiempoRespuesta = Restas_nivel14[6];
				
			}
			else if (nivel_restas == 29 || nivel_restas == 30)
			{
				botones = Restas_nivel15[0];
				cantidad1 = Restas_nivel15[1];
				cantidad2 = Restas_nivel15[2];
				aciertosAconseguir = Restas_nivel15[3];
				erroresAcometer = Restas_nivel15[4];
				TiempoMostrar = Restas_nivel15[5];
				TiempoRespuesta = Restas_nivel15[6];
				
			}
			else if (nivel_restas == 31 || nivel_restas == 32)
			{
				botones = Restas_nivel16[0];
				cantidad1 = Restas_nivel16[1];
				cantidad2 = Restas_nivel16[2];
				aciertosAconseguir = Restas_nivel16[3];
				erroresAcometer = Restas_nivel16[4];
				TiempoMostrar = Restas_nivel16[5];
				TiempoRespuesta = Restas_nivel16[6];
				
			}
			else if (nivel_restas == 33 || nivel_restas == 34)
			{
				botones = Restas_nivel17[0];
				cantidad1 = Restas_nivel17[1];
				cantidad2 = Restas_nivel17[2];
				aciertosAconseguir = Restas_nivel17[3];
				erroresAcometer = Restas_nivel17[4];
				TiempoMostrar = Restas_nivel17[5]; 
				TiempoRespuesta = Restas_nivel17[6];
				
			}
			else if (nivel_restas == 35 || nivel_restas == 36)
		{
			botones = Restas_nivel18[0];
				cantidad1 = Restas_nivel18[1];
				cantidad2 = Restas_nivel18[2];
				aciertosAconseguir = Restas_nivel18[3];
				erroresAcometer = Restas_nivel18[4];
				TiempoMostrar = Restas_nivel18[5];
				TiempoRespuesta = Restas_nivel18[6];
				
			
		}
		else if (nivel_restas == 37 || nivel_restas == 38)
		{
			botones = Restas_nivel19[0];
				cantidad1 = Restas_nivel19[1];
				cantidad2 = Restas_nivel19[2];
				aciertosAconseguir = Restas_nivel19[3];
				erroresAcometer = Restas_nivel19[4];
				TiempoMostrar = Restas_nivel19[5];
				TiempoRespuesta = Restas_nivel19[6];
				
			
		}
		else if (nivel_restas == 39 || nivel_restas == 40)
		{
			// A call made at level 40 gives 41, which matches no branch, so the fields keep the
			// values of this last row.
			botones = Restas_nivel20[0];
				cantidad1 = Restas_nivel20[1];
				cantidad2 = Restas_nivel20[2];
				aciertosAconseguir = Restas_nivel20[3];
				erroresAcometer = Restas_nivel20[4];
				TiempoMostrar = Restas_nivel20[5];
				TiempoRespuesta = Restas_nivel20[6];
				
			
		}


	}
	//funciones get
	public int GetNivelRestas(){
		// After Awake this is at least 1, since any Singleton value below 1 was replaced by 30;
		// each call to AumentarNiveldeRestas raises it by one.
		return nivel_restas;
	}

	public int GetBotones(){
		// Ongui_resta.Start stores this in its button count.
		return botones;
	}
	
	public int GetCantidad1(){
		return cantidad1;
	}
	
	public int GetCantidad2(){
		return cantidad2;
	}
	
	public int GetTiempoMostrar(){
		// Returns the raw whole number from index 5 of the row; no unit conversion is applied
		// here.
		return TiempoMostrar;
	}
	
	public int GetTiempoRespuesta(){
		// Returns the raw whole number from index 6 of the row, which drops from 25 at the lowest
		// levels to 6 at the highest.
		return TiempoRespuesta;
	}
		
	public int GetAciertosAconseguir(){
		return aciertosAconseguir;
	}
	
	public int GetErroresAcometer(){
		// Ongui_resta.Start uses this as its starting number of lives and destroys life icons to
		// match.
		return erroresAcometer;
	}
	
	
	
	
	
	// Update is called once per frame
	void Update () {

		
	}
}
