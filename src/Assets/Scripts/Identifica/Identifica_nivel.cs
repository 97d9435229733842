using UnityEngine;

/// <summary>
/// Picks the difficulty values for the current level from fixed tables and serves them through
/// getters.
/// </summary>
public class Identifica_nivel : MonoBehaviour {
	
	/// <summary>
	/// Every table below is read in this order: botones, cantidad1, cantidad2, aciertos, errores,
	/// TiempoMostrar, TiempoRespuesta. The eighth entry is never read.
	/// </summary>
	private int nivel_identifica;
	//botones, cantidad1, cantidad2, aciertos, errores, tiempoMostrar, tiempoRespuesta
	
	//Botones
	private int botones;
	
	//Cantidad de botones
	private int cantidad1;
	private int cantidad2;
	
	//Aciertos que hay que llegar
	private int aciertosAconseguir;
	
	//Cantidad de errores permitidos
	private int erroresAcometer;
	
	//Tiempo de mostrar los resultados y en el que os graban si fallais
	private int TiempoMostrar;
	private int TiempoRespuesta;
	
	//Increasing difficult, per level
	private int[] Identifica_nivel1 = {2,
								2,
								6,
								4,
								3,
								2,
								25,
								2};		


	/// <summary>
	/// Used for levels 3 and 4. It differs from the first table only in cantidad1, which is 3
	/// instead of 2.
	/// </summary>
	private int[] Identifica_nivel2 = {2,
								3,
								6,
								4,
								3,
								2,
								25,
								2};

	/// <summary>
	/// Used for levels 5 and 6: cantidad2 rises to 7 and the hits needed to 5.
	/// </summary>
	private int[] Identifica_nivel3 = {2,
								3,
								7,
								5,
								3,
								2,
								25,
								2};
	
	/// <summary>
	/// Used for levels 7 and 8: three buttons, with amounts 4 and 8.
	/// </summary>
	private int[] Identifica_nivel4 = {3,
								4,
								8,
								5,
								3,
								2,
								25,
								2};	
	
	/// <summary>
	/// Used for levels 9 and 10: cantidad2 is 10 and TiempoMostrar drops to 1.
	/// </summary>
	private int[] Identifica_nivel5 = {3,
								4,
								10,
								5,
								3,
								1,
								25,
								2};
	
	/// <summary>
	/// Used for levels 11 and 12: cantidad2 is 12 and only 2 errors are allowed.
	/// </summary>
	private int[] Identifica_nivel6 = {3,
								4,
								12,
								5,
								2,
								1,
								25,
								2};
	
	/// <summary>
	/// Used for levels 13 and 14: cantidad2 is 13.
	/// </summary>
	private int[] Identifica_nivel7 = {3,
								4,
								13,
								5,
								2,
								1,
								25,
								2};
	/// <summary>
	/// Used for levels 15 and 16: amounts 5 and 14, and the response time drops to 20.
	/// </summary>
	private int[] Identifica_nivel8 = {3,
								5,
								14,
								5,
								2,
								1,
								20,
								2};
	/// <summary>
	/// Used for levels 17 and 18: amounts 6 and 15.
	/// </summary>
	private int[] Identifica_nivel9 = {3,
								6,
								15,
								5,
								2,
								1,
								20,
								2};
	/// <summary>
	/// Used for levels 19 and 20: amounts 7 and 16, and a response time of 18.
	/// </summary>
	private int[] Identifica_nivel10 = {3,
								7,
								16,
								5,
								2,
								1,
								18,
								2};	
	
	/// <summary>
	/// Used for levels 21 and 22: cantidad1 is 8, 6 hits are needed and the response time is 15.
	/// </summary>
	private int[] Identifica_nivel11 = {3,
								8,
								16,
								6,
								2,
								1,
								15,
								2};		
	
	
	/// <summary>
	/// Used for levels 23 and 24: cantidad1 is 10.
	/// </summary>
	private int[] Identifica_nivel12 = {3,
								10,
								16,
								6,
								2,
								1,
								15,
								2};
	
	
	/// <summary>
	/// Used for levels 25 and 26: cantidad1 is 11 and the response time is 10.
	/// </summary>
	private int[] Identifica_nivel13 = {3,
								11,
								16,
								6,
								2,
								1,
								10,
								2};
	/// <summary>
	/// Used for levels 27 and 28, with the same values as the previous table.
	/// </summary>
	private int[] Identifica_nivel14 = {3,
								11,
								16,
								6,
								2,
								1,
								10,
								2};
	
	/// <summary>
	/// Used for levels 29 and 30: the response time drops to 7.
	/// </summary>
	private int[] Identifica_nivel15 = {3,
								11,
								16,
								6,
								2,
								1,
								7,
								2};
	
	/// <summary>
	/// Used for levels 31 and 32: the response time is 6, and the next two tables repeat these
	/// values.
	/// </summary>
	private int[] Identifica_nivel16 = {3,
								11,
								16,
								6,
								2,
								1,
								6,
								2};
	
	private int[] Identifica_nivel17 = {3,
								11,
								16,
								6,
								2,
								1,
								6,
								2};
	private int[] Identifica_nivel18 = {3,
								11,
								16,
								6,
								2,
								1,
								6,
								2};
	
	/// <summary>
	/// Used for levels 37 to 40 together with the last table: the response time is 5.
	/// </summary>
	private int[] Identifica_nivel19 = {3,
								11,
								16,
								6,
								2,
								1,
								5,
								2};
	private int[] Identifica_nivel20 = {3,
								11,
								16,
								6,
								2,
								1,
								5,
								2};

	
	// Use this for initialization
	void Awake () {
		// Runs in Awake so the values are ready before other components read them in their Start.
		nivel_identifica = Singleton.GetInstance().GetNivelIdentifica();
		// Any level below 1, including 0, becomes level 2, which reads the first table.
		if (nivel_identifica < 1) {
			nivel_identifica = 2;
		}
		
		// Each branch covers two consecutive levels: table k serves levels 2k-1 and 2k, e.g. level
		// 9 reads Identifica_nivel5. Levels above 40 match no branch, so every value stays 0.
		if (nivel_identifica == 1 || nivel_identifica == 2) {
			//Botones
   	  		botones = Identifica_nivel1[0];
	
	  		//Cantidad de botones
	  		cantidad1 = Identifica_nivel1[1];
	  		cantidad2 = Identifica_nivel1[2];
	
	 		//Aciertos que hay que llegar
	 		aciertosAconseguir = Identifica_nivel1[3];
	
	 		//Cantidad de errores permitidos
	 		erroresAcometer = Identifica_nivel1[4];
	
	 		//Tiempo de mostrar los resultados y en el que os graban si fallais
	 		TiempoMostrar = Identifica_nivel1[5];
	 		// IaTime_identifica counts this down once per second.
	 		TiempoRespuesta = Identifica_nivel1[6];
  		} else if (nivel_identifica == 3 || nivel_identifica == 4) {
			//Botones
   	  		botones = Identifica_nivel2[0];
	
	  		//Cantidad de botones
	  		cantidad1 = Identifica_nivel2[1];
	  		cantidad2 = Identifica_nivel2[2];
	
	 		//Aciertos que hay que llegar
	 		aciertosAconseguir = Identifica_nivel2[3];
	
	 		//Cantidad de errores permitidos
	 		erroresAcometer = Identifica_nivel2[4];
	
	 		//Tiempo de mostrar los resultados y en el que os graban si fallais
	 		TiempoMostrar = Identifica_nivel2[5];
	 		TiempoRespuesta = Identifica_nivel2[6];
  		} else if (nivel_identifica == 5 || nivel_identifica == 6) {
			//Botones
   	  		botones = Identifica_nivel3[0];
	
	  		//Cantidad de botones
	  		cantidad1 = Identifica_nivel3[1];
	  		cantidad2 = Identifica_nivel3[2];
	
	 		//Aciertos que hay que llegar
	 		aciertosAconseguir = Identifica_nivel3[3];
	
	 		//Cantidad de errores permitidos
	 		erroresAcometer = Identifica_nivel3[4];
	
	 		//Tiempo de mostrar los resultados y en el que os graban si fallais
	 		TiempoMostrar = Identifica_nivel3[5];
	 		TiempoRespuesta = Identifica_nivel3[6];
  		} else if (nivel_identifica == 7 || nivel_identifica == 8) {
			//Botones
   	  		botones = Identifica_nivel4[0];
	
	  		//Cantidad de botones
	  		cantidad1 = Identifica_nivel4[1];
	  		cantidad2 = Identifica_nivel4[2];
	
	 		//Aciertos que hay que llegar
	 		aciertosAconseguir = Identifica_nivel4[3];
	
	 		//Cantidad de errores permitidos
	 		erroresAcometer = Identifica_nivel4[4];
	
	 		//Tiempo de mostrar los resultados y en el que os graban si fallais
	 		TiempoMostrar = Identifica_nivel4[5];
	 		TiempoRespuesta = Identifica_nivel4[6];
  		} else if (nivel_identifica == 9 || nivel_identifica == 10) {
			//Botones
   	  		botones = Identifica_nivel5[0];
	
	  		//Cantidad de botones
	  		cantidad1 = Identifica_nivel5[1];
	  		cantidad2 = Identifica_nivel5[2];
	
	 		//Aciertos que hay que llegar
	 		aciertosAconseguir = Identifica_nivel5[3];
	
	 		//Cantidad de errores permitidos
	 		erroresAcometer = Identifica_nivel5[4];
	
	 		//Tiempo de mostrar los resultados y en el que os graban si fallais
	 		TiempoMostrar = Identifica_nivel5[5];
	 		TiempoRespuesta = Identifica_nivel5[6];
  		} else if (nivel_identifica == 11 || nivel_identifica == 12) {
			//Botones
   	  		botones = Identifica_nivel6[0];
	
	  		//Cantidad de botones
	  		cantidad1 = Identifica_nivel6[1];
	  		cantidad2 = Identifica_nivel6[2];
	
	 		//Aciertos que hay que llegar
	 		aciertosAconseguir = Identifica_nivel6[3];
	
	 		//Cantidad de errores permitidos
	 		erroresAcometer = Identifica_nivel6[4];
	
	 		//Tiempo de mostrar los resultados y en el que os graban si fallais
	 		TiempoMostrar = Identifica_nivel6[5];
	 		TiempoRespuesta = Identifica_nivel6[6];
  		} else if (nivel_identifica == 13 || nivel_identifica == 14) {
			//Botones
   	  		botones = Identifica_nivel7[0];
	
	  		//Cantidad de botones
	  		cantidad1 = Identifica_nivel7[1];
	  		cantidad2 = Identifica_nivel7[2];
	
	 		//Aciertos que hay que llegar
	 		aciertosAconseguir = Identifica_nivel7[3];
	
	 		//Cantidad de errores permitidos
	 		erroresAcometer = Identifica_nivel7[4];
	
	 		//Tiempo de mostrar los resultados y en el que os graban si fallais
	 		TiempoMostrar = Identifica_nivel7[5];
	 		TiempoRespuesta = Identifica_nivel7[6];
  		} else if (nivel_identifica == 15 || nivel_identifica == 16) {
			//Botones
   	  		botones = Identifica_nivel8[0];
	
	  		//Cantidad de botones
	  		cantidad1 = Identifica_nivel8[1];
	  		cantidad2 = Identifica_nivel8[2];
	
	 		//Aciertos que hay que llegar
	 		aciertosAconseguir = Identifica_nivel8[3];
	
	 		//Cantidad de errores permitidos
	 		erroresAcometer = Identifica_nivel8[4];
	
	 		//Tiempo de mostrar los resultados y en el que os graban si fallais
	 		TiempoMostrar = Identifica_nivel8[5];
	 		TiempoRespuesta = Identifica_nivel8[6];
  		} else if (nivel_identifica == 17 || nivel_identifica == 18) {
			//Botones
   	  		botones = Identifica_nivel9[0];
	
	  		//Cantidad de botones
	  		cantidad1 = Identifica_nivel9[1];
	  		cantidad2 = Identifica_nivel9[2];
	
	 		//Aciertos que hay que llegar
	 		aciertosAconseguir = Identifica_nivel9[3];
	
	 		//Cantidad de errores permitidos
	 		erroresAcometer = Identifica_nivel9[4];
	
	 		//Tiempo de mostrar los resultados y en el que os graban si fallais
	 		TiempoMostrar = Identifica_nivel9[5];
	 		TiempoRespuesta = Identifica_nivel9[6];
  		} else if (nivel_identifica == 19 || nivel_identifica == 20) {
			//Botones
   	  		botones = Identifica_nivel10[0];
	
	  		//Cantidad de botones
	  		cantidad1 = Identifica_nivel10[1];
	  		cantidad2 = Identifica_nivel10[2];
	
	 		//Aciertos que hay que llegar
	 		aciertosAconseguir = Identifica_nivel10[3];
	
	 		//Cantidad de errores permitidos
	 		erroresAcometer = Identifica_nivel10[4];
	
	 		//Tiempo de mostrar los resultados y en el que os graban si fallais
	 		TiempoMostrar = Identifica_nivel10[5];
	 		TiempoRespuesta = Identifica_nivel10[6];
  		} else if (nivel_identifica == 21 || nivel_identifica == 22) {
			//Botones
   	  		botones = Identifica_nivel11[0];
	
	  		//Cantidad de botones
	  		cantidad1 = Identifica_nivel11[1];
	  		cantidad2 = Identifica_nivel11[2];
	
	 		//Aciertos que hay que llegar
	 		aciertosAconseguir = Identifica_nivel11[3];
	
	 		//Cantidad de errores permitidos
	 		erroresAcometer = Identifica_nivel11[4];
	
	 		//Tiempo de mostrar los resultados y en el que os graban si fallais
	 		TiempoMostrar = Identifica_nivel11[5];
	 		TiempoRespuesta = Identifica_nivel11[6];
  		} else if (nivel_identifica == 23 || nivel_identifica == 24) {
			//Botones
   	  		botones = Identifica_nivel12[0];
	
	  		//Cantidad de botones
	  		cantidad1 = Identifica_nivel12[1];
	  		cantidad2 = Identifica_nivel12[2];
	
	 		//Aciertos que hay que llegar
	 		aciertosAconseguir = Identifica_nivel12[3];
	
	 		//Cantidad de errores permitidos
	 		erroresAcometer = Identifica_nivel12[4];
	
	 		//Tiempo de mostrar los resultados y en el que os graban si fallais
	 		TiempoMostrar = Identifica_nivel12[5];
	 		TiempoRespuesta = Identifica_nivel12[6];
  		} else if (nivel_identifica == 25 || nivel_identifica == 26) {
			//Botones
   	  		botones = Identifica_nivel13[0];
	
	  		//Cantidad de botones
	  		cantidad1 = Identifica_nivel13[1];
	  		cantidad2 = Identifica_nivel13[2];
	
	 		//Aciertos que hay que llegar
	 		aciertosAconseguir = Identifica_nivel13[3];
	
	 		//Cantidad de errores permitidos
	 		erroresAcometer = Identifica_nivel13[4];
	
	 		//Tiempo de mostrar los resultados y en el que os graban si fallais
	 		TiempoMostrar = Identifica_nivel13[5];
	 		TiempoRespuesta = Identifica_nivel13[6];
  		} 	else if (nivel_identifica == 27 || nivel_identifica == 28) {
			//Botones
   	  		botones = Identifica_nivel14[0];
	
	  		//Cantidad de botones
	  		cantidad1 = Identifica_nivel14[1];
	  		cantidad2 = Identifica_nivel14[2];
	
	 		//Aciertos que hay que llegar
	 		aciertosAconseguir = Identifica_nivel14[3];
	
	 		//Cantidad de errores permitidos
	 		erroresAcometer = Identifica_nivel14[4];
	
	 		//Tiempo de mostrar los resultados y en el que os graban si fallais
	 		TiempoMostrar = Identifica_nivel14[5];
	 		TiempoRespuesta = Identifica_nivel14[6];
  		} 	else if (nivel_identifica == 29 || nivel_identifica == 30) {
			//Botones
   	  		botones = Identifica_nivel15[0];
	
	  		//Cantidad de botones
	  		cantidad1 = Identifica_nivel15[1];
	  		cantidad2 = Identifica_nivel15[2];
	
	 		//Aciertos que hay que llegar
	 		aciertosAconseguir = Identifica_nivel15[3];
	
	 		//Cantidad de errores permitidos
	 		erroresAcometer = Identifica_nivel15[4];
	
	 		//Tiempo de mostrar los resultados y en el que os graban si fallais
	 		TiempoMostrar = Identifica_nivel15[5];
	 		TiempoRespuesta = Identifica_nivel15[6];
  		} 	else if (nivel_identifica == 31 || nivel_identifica == 32) {
			//Botones
   	  		botones = Identifica_nivel16[0];
	
	  		//Cantidad de botones
	  		cantidad1 = Identifica_nivel16[1];
	  		cantidad2 = Identifica_nivel16[2];
	
	 		//Aciertos que hay que llegar
	 		aciertosAconseguir = Identifica_nivel16[3];
	
	 		//Cantidad de errores permitidos
	 		erroresAcometer = Identifica_nivel16[4];
	
	 		//Tiempo de mostrar los resultados y en el que os graban si fallais
	 		TiempoMostrar = Identifica_nivel16[5];
	 		TiempoRespuesta = Identifica_nivel16[6];
  		} 	else if (nivel_identifica == 33 || nivel_identifica == 34) {
			//Botones
   	  		botones = Identifica_nivel17[0];
	
	  		//Cantidad de botones
	  		cantidad1 = Identifica_nivel17[1];
	  		cantidad2 = Identifica_nivel17[2];
	
	 		//Aciertos que hay que llegar
	 		aciertosAconseguir = Identifica_nivel17[3];
	
	 		//Cantidad de errores permitidos
	 		erroresAcometer = Identifica_nivel17[4];
	
	 		//Tiempo de mostrar los resultados y en el que os graban si fallais
	 		TiempoMostrar = Identifica_nivel17[5];
	 		TiempoRespuesta = Identifica_nivel17[6];
  		} 	else if (nivel_identifica == 35 || nivel_identifica == 36) {
			//Botones
   	  		botones = Identifica_nivel18[0];
	
	  		//Cantidad de botones
	  		cantidad1 = Identifica_nivel18[1];
	  		cantidad2 = Identifica_nivel18[2];
	
	 		//Aciertos que hay que llegar
	 		aciertosAconseguir = Identifica_nivel18[3];
	
	 		//Cantidad de errores permitidos
	 		erroresAcometer = Identifica_nivel18[4];
	
	 		//Tiempo de mostrar los resultados y en el que os graban si fallais
	 		TiempoMostrar = Identifica_nivel18[5];
	 		TiempoRespuesta = Identifica_nivel18[6];
  		} 	else if (nivel_identifica == 37 || nivel_identifica == 38) {
			//Botones
   	  		botones = Identifica_nivel19[0];
	
	  		//Cantidad de botones
	  		cantidad1 = Identifica_nivel19[1];
	  		cantidad2 = Identifica_nivel19[2];
	
	 		//Aciertos que hay que llegar
	 		aciertosAconseguir = Identifica_nivel19[3];
	
	 		//Cantidad de errores permitidos
	 		erroresAcometer = Identifica_nivel19[4];
	
	 		//Tiempo de mostrar los resultados y en el que os graban si fallais
	 		TiempoMostrar = Identifica_nivel19[5];
	 		TiempoRespuesta = Identifica_nivel19[6];
  		} 	else if (nivel_identifica == 39 || nivel_identifica == 40) {
			//Botones
   	  		botones = Identifica_nivel20[0];
	
	  		//Cantidad de botones
	  		cantidad1 = Identifica_nivel20[1];
	  		cantidad2 = Identifica_nivel20[2];
	
	 		//Aciertos que hay que llegar
	 		aciertosAconseguir = Identifica_nivel20[3];
	
	 		//Cantidad de errores permitidos
	 		erroresAcometer = Identifica_nivel20[4];
	
	 		//Tiempo de mostrar los resultados y en el que os graban si fallais
	 		TiempoMostrar = Identifica_nivel20[5];
	 		TiempoRespuesta = Identifica_nivel20[6];
  		}
		
			
	}
	
	/// <summary>
	/// Returns the level after the correction above, so a stored 0 comes back as 2.
	/// </summary>
	public int GetNivelIdentifica () {
		return nivel_identifica;
	}
	
	public int GetBotones () {
		return botones;
	}
	
	public int GetCantidad1 () {
		return cantidad1;
	}
	public int GetCantidad2 () {
		return cantidad2;
	}	
	public int GetTiempoMostrar () {
		return TiempoMostrar;
	}
	/// <summary>
	/// The starting countdown value read by IaTime_identifica.
	/// </summary>
	public int GetTiempoRespuesta () {
		return TiempoRespuesta;
	}
	public int GetAciertosAconseguir () {
		return aciertosAconseguir;
	}
	/// <summary>
	/// Ongui_identifica uses this to decide how many life icons to keep.
	/// </summary>
	public int GetErroresAcometer () {
		return erroresAcometer;
	}
	
	
	// Update is called once per frame
	void Update () {
		
	}
}
