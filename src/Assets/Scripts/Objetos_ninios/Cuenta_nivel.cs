/*
 * Holds a per-level difficulty table and, in Awake, selects one row using the counting level
 * stored in Singleton. It copies that row's columns into fields, which the getters return. Each
 * row serves two consecutive levels. Because selection happens in Awake, other components such as
 * Cantidad_cuenta can safely read the getters in their Start.
 */
using UnityEngine;

public class Cuenta_nivel : MonoBehaviour {
	
	int nivel_Cuenta;
	int botones;
	int cantidad1;
	int cantidad2;
	int aciertosAconseguir;
	int erroresAcometer;
	int TiempoMostrar;
	int TiempoRespuesta;
	
	/// <summary>
	/// Rows are indexed by (level - 1) / 2. Awake reads columns 0 to 6 in this order: buttons,
	/// lower quantity, upper quantity, hits required, errors allowed, show time and answer time.
	/// </summary>
	int[,] Cuenta_nivelN= {
	//    	botones cantidad1 cantidad2 aciertos fallos tmostrar trespuesta fallosAemitir ayuda
	/*1nivel*/ {2,1,5,4,3,2,15,2},
	/*2nivel*/ {2,1,6,4,3,2,15,2},
	/*3nivel*/ {2,2,7,4,3,2,15,2},
	/*4nivel*/ {3,2,8,4,3,2,15,2},
	/*5nivel*/ {3,2,8,4,3,1,15,2},
	/*6nivel*/ {3,2,8,4,2,1,15,2},
	/*7nivel*/ {3,3,8,4,2,1,14,2},
	/*8nivel*/ {3,4,8,4,2,1,10,2},
	/*9nivel*/ {3,4,8,4,2,1,9,2},
	/*10nivel*/ {3,4,8,4,2,1,8,2},
	/*11nivel*/ {3,4,9,5,2,1,7,2},
	/*12nivel*/ {3,5,9,5,2,1,7,2},
	/*13nivel*/ {3,5,10,5,2,1,7,2},
	/*14nivel*/ {3,5,10,5,2,1,6,2},
	/*15nivel*/ {3,5,10,5,2,1,5,2},
	/*16nivel*/ {3,4,10,5,2,1,5,2},
	/*17nivel*/ {3,4,10,5,2,1,5,2},
	/*18nivel*/ {3,4,10,5,2,1,5,2},
	/*19nivel*/ {3,5,10,5,2,1,4,2},
	/*20nivel*/ {3,5,10,5,2,1,4,2}
	};
	
	void Awake(){
		nivel_Cuenta=Singleton.GetInstance().GetNivelCuenta();
		if(nivel_Cuenta<1){
			// A level below 1 falls back to 6, which maps to row 2 because (6 - 1) / 2 = 2. That
			// row gives 2 buttons and quantities from 2 to 7.
			nivel_Cuenta=6;
		}
		// Integer division maps levels 1 and 2 to row 0 and levels 39 and 40 to row 19. A level of
		// 41 or more would index past the 20 rows and throw.
		int nivelSuma=(nivel_Cuenta-1)/2;
		botones=Cuenta_nivelN[nivelSuma,0];
		cantidad1=Cuenta_nivelN[nivelSuma,1];
		cantidad2=Cuenta_nivelN[nivelSuma,2];
		aciertosAconseguir=Cuenta_nivelN[nivelSuma,3];
		erroresAcometer=Cuenta_nivelN[nivelSuma,4];
		TiempoMostrar=Cuenta_nivelN[nivelSuma,5];
		TiempoRespuesta=Cuenta_nivelN[nivelSuma,6];
		
	}
	
	public int GetNivelCuenta()
	{
		return nivel_Cuenta;
	}

	public int GetBotones(){
		return botones;
	}
	public int GetCantidad1(){
		return cantidad1;
	}
	public int GetCantidad2(){
		return cantidad2;
	}
	
	public int GetTiempoMostrar()
	{
		return TiempoMostrar;
	}
	
	public int GetTiempoRespuesta()
	{
		return TiempoRespuesta;
	}
	
	public int GetAciertosAconseguir()
	{
		return aciertosAconseguir;
	}
	public int GetErroresAcometer()
	{
		return erroresAcometer;
	}
}
