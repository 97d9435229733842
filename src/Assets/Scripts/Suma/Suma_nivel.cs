/*
 * Holds the sums game's difficulty. Awake reads the level from Singleton, raises anything below 1
 * to 1, and loads its row. Each row serves two levels, and AumentarNiveldeSumas moves up one level
 * and reloads. The getters give the values of the row loaded last.
 */
using UnityEngine;

public class Suma_nivel : MonoBehaviour {
	
	//variables propias de la clase
	private int nivel_sumas;
	private int botones;
	private int cantidad1; //sumando menor
	private int cantidad2; //sumando mayor
	private int aciertosAconseguir;
	private int erroresAcometer;
	private int TiempoMostrar;
	private int TiempoRespuesta;
	
	//botones, cantidad1, cantidad2, aciertos, errores, tiempo mostrar, tiempo respuesta (la octava columna no se lee)
	int[] Sumas_nivel1 = { 2,1,4,4,3,2,25,2 };
	int[] Sumas_nivel2 = { 2,1,5,4,3,2,25,2 };
	int[] Sumas_nivel3 = { 2,1,6,5,3,2,25,2 };
	int[] Sumas_nivel4 = { 3,1,7,5,3,2,25,2 };
	int[] Sumas_nivel5 = { 3,1,9,5,3,1,25,2 };
	int[] Sumas_nivel6 = { 3,2,9,5,3,1,25,2 };
	int[] Sumas_nivel7 = { 3,3,10,5,3,1,20,2 };
	int[] Sumas_nivel8 = { 3,5,12,5,2,1,20,2 };
	int[] Sumas_nivel9 = { 3,5,15,5,2,1,15,2 };
	int[] Sumas_nivel10 = { 3,5,20,5,2,1,15,2 };
	int[] Sumas_nivel11 = { 3,10,20,6,2,1,12,2 };
	int[] Sumas_nivel12 = { 3,10,25,6,2,1,10,2 };
	int[] Sumas_nivel13 = { 3,12,30,6,2,1,10,2 };
	int[] Sumas_nivel14 = { 3,20,30,6,2,1,8,2 };
	int[] Sumas_nivel15 = { 3,20,40,6,2,1,8,2 };
	int[] Sumas_nivel16 = { 3,20,50,8,2,1,6,2 };
	int[] Sumas_nivel17 = { 3,30,50,8,2,1,6,2 };
	int[] Sumas_nivel18 = { 3,30,60,8,2,1,6,2 };
	int[] Sumas_nivel19 = { 3,40,70,8,2,1,6,2 };
	int[] Sumas_nivel20 = { 3,40,90,8,2,1,6,2 };
	
	// Use this for initialization
	void Awake () {
		//cogemos el nivel de sumas de la clase singleton
		nivel_sumas = Singleton.GetInstance().GetNivelSumas();
		// A level of 0 or below plays as level 1.
		if(nivel_sumas<1){
			nivel_sumas = 1;
		}
		RecogerValores();
	}
	
	public void AumentarNiveldeSumas(){
		nivel_sumas = nivel_sumas + 1;
		RecogerValores();
	}
	
	//recoger valores del nivel: dos niveles por fila
	void RecogerValores(){
		// The row is (level + 1) / 2. For example, level 7 gives row 4: 3 buttons, addends 1 and
		// 7, 5 hits to win, 3 errors allowed, show time 2, answer time 25. Above 40 no row matches
		// and the values loaded before stay; on the first load those are all 0.
		if(nivel_sumas == 1 || nivel_sumas == 2){
			CogerFila(Sumas_nivel1);
		}
		else if(nivel_sumas == 3 || nivel_sumas == 4){
			CogerFila(Sumas_nivel2);
		}
		else if(nivel_sumas == 5 || nivel_sumas == 6){
			CogerFila(Sumas_nivel3);
		}
		else if(nivel_sumas == 7 || nivel_sumas == 8){
			CogerFila(Sumas_nivel4);
		}
		else if(nivel_sumas == 9 || nivel_sumas == 10){
			CogerFila(Sumas_nivel5);
		}
		else if(nivel_sumas == 11 || nivel_sumas == 12){
			CogerFila(Sumas_nivel6);
		}
		else if(nivel_sumas == 13 || nivel_sumas == 14){
			CogerFila(Sumas_nivel7);
		}
		else if(nivel_sumas == 15 || nivel_sumas == 16){
			CogerFila(Sumas_nivel8);
		}
		else if(nivel_sumas == 17 || nivel_sumas == 18){
			CogerFila(Sumas_nivel9);
		}
		else if(nivel_sumas == 19 || nivel_sumas == 20){
			CogerFila(Sumas_nivel10);
		}
		else if(nivel_sumas == 21 || nivel_sumas == 22){
			CogerFila(Sumas_nivel11);
		}
		else if(nivel_sumas == 23 || nivel_sumas == 24){
			CogerFila(Sumas_nivel12);
		}
		else if(nivel_sumas == 25 || nivel_sumas == 26){
			CogerFila(Sumas_nivel13);
		}
		else if(nivel_sumas == 27 || nivel_sumas == 28){
			CogerFila(Sumas_nivel14);
		}
		else if(nivel_sumas == 29 || nivel_sumas == 30){
			CogerFila(Sumas_nivel15);
		}
		else if(nivel_sumas == 31 || nivel_sumas == 32){
			CogerFila(Sumas_nivel16);
		}
		else if(nivel_sumas == 33 || nivel_sumas == 34){
			CogerFila(Sumas_nivel17);
		}
		else if(nivel_sumas == 35 || nivel_sumas == 36){
			CogerFila(Sumas_nivel18);
		}
		else if(nivel_sumas == 37 || nivel_sumas == 38){
			CogerFila(Sumas_nivel19);
		}
		else if(nivel_sumas == 39 || nivel_sumas == 40){
			CogerFila(Sumas_nivel20);
		}
	}
	
	/// <summary>
	/// Copies the columns in order; the eighth value is never read.
	/// </summary>
	void CogerFila(int[] fila){
		botones = fila[0];
		cantidad1 = fila[1];
		cantidad2 = fila[2];
		aciertosAconseguir = fila[3];
		erroresAcometer = fila[4];
		TiempoMostrar = fila[5];
		TiempoRespuesta = fila[6];
	}
	
	//funciones get
	public int GetNivelSumas(){
		// Can exceed 40 after repeated increases, though the values then stay those of row 20.
		return nivel_sumas;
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
	
	public int GetTiempoMostrar(){
		return TiempoMostrar;
	}
	
	public int GetTiempoRespuesta(){
		return TiempoRespuesta;
	}
	
	public int GetAciertosAconseguir(){
		return aciertosAconseguir;
	}
	
	public int GetErroresAcometer(){
		return erroresAcometer;
	}
}
