/*
 * Turns the series level stored in Singleton into the settings for one round: botones, cantidad1,
 * cantidad2, required right answers, allowed errors, display time and response time. Awake picks
 * one of twenty rows, two levels per row, and copies the row into fields. The other components
 * read the fields through the getters in their Start. A level below 1 is treated as 26, and a
 * level above 40 matches no row, so every setting stays at zero.
 */
using UnityEngine;

public class Series_nivel : MonoBehaviour {

    /// <summary>
    /// Level read from Singleton, after the fallback in Awake.
    /// </summary>
    private int nivel_series;
    private int botones;
    private int cantidad1;
    private int cantidad2;
    private int aciertosAconseguir;
    private int erroresAcometer;
    /// <summary>
    /// Whole seconds. IaSeries and IaTime_series keep TiempoRespuesta as a float, and it is where
    /// the countdown starts.
    /// </summary>
    private int TiempoMostrar;
    private int TiempoRespuesta;

    /// <summary>
    /// Each row is read by position: 0 botones, 1 cantidad1, 2 cantidad2, 3 aciertosAconseguir, 4
    /// erroresAcometer, 5 TiempoMostrar, 6 TiempoRespuesta. This row gives 2 buttons, 4 hits to
    /// win, 3 errors allowed, 2 s display and 20 s to answer.
    /// </summary>
    private int[] Series_nivel1 = { 2, 1, 3, 4, 3, 2, 20, 2 }; 
    private int[] Series_nivel2 = { 2, 1, 3, 4, 3, 2, 20, 2 }; 
    private int[] Series_nivel3 = { 2, 1, 3, 4, 3, 2, 20, 2 };
    private int[] Series_nivel4 = { 3, 1, 3, 4, 3, 2, 20, 2 };
    private int[] Series_nivel5 = { 3, 1, 4, 4, 3, 1, 20, 2 };
    /// <summary>
    /// From here the rows allow 2 errors instead of 3 and the response time shrinks: 15 s in this
    /// row, down to 4 s in the last two.
    /// </summary>
    private int[] Series_nivel6 = { 3, 1, 4, 4, 2, 1, 15, 2 };
    private int[] Series_nivel7 = { 3, 1, 5, 4, 2, 1, 14, 2 };
    private int[] Series_nivel8 = { 3, 1, 5, 4, 2, 1, 10, 2 };
    private int[] Series_nivel9 = { 3, 1, 6, 4, 2, 1, 9, 2 };
    private int[] Series_nivel10 = { 3, 1, 6, 4, 2, 1, 8, 2 };
    private int[] Series_nivel11 = { 3, 1, 7, 5, 2, 1, 7, 2 };
    private int[] Series_nivel12 = { 3, 1, 7, 5, 2, 1, 7, 2 };
    private int[] Series_nivel13 = { 3, 1, 8, 5, 2, 1, 7, 2 };
    private int[] Series_nivel14 = { 3, 1, 8, 5, 2, 1, 6, 2 };
    private int[] Series_nivel15 = { 3, 1, 8, 5, 2, 1, 5, 2 };
    private int[] Series_nivel16 = { 3, 1, 8, 5, 2, 1, 5, 2 };
    private int[] Series_nivel17 = { 3, 1, 8, 5, 2, 1, 5, 2 };
    private int[] Series_nivel18 = { 3, 1, 8, 5, 2, 1, 5, 2 };
    private int[] Series_nivel19 = { 3, 1, 8, 5, 2, 1, 4, 2 };
    private int[] Series_nivel20 = { 3, 1, 8, 5, 2, 1, 4, 2 };




    // Use this for initialization
    void Awake()
    {

        // Runs in Awake so the values are ready before IaSeries, IaTime_series and Ongui_series
        // read them in Start. A level of 0 or less becomes 26, which maps to Series_nivel13: 5
        // hits, 2 errors and 7 s to answer.
        nivel_series = Singleton.GetInstance().GetNivelSeries();
		if (nivel_series < 1) {
			nivel_series = 26;		
		}

        // Levels are paired onto rows, with row n serving levels 2n-1 and 2n. Level 9 therefore
        // uses Series_nivel5 and gets 3 buttons, 4 hits, 3 errors, 1 s display and 20 s to answer.
        if (nivel_series == 1 || nivel_series == 2)
        {
            botones = Series_nivel1[0];
            cantidad1 = Series_nivel1[1];
            cantidad2 = Series_nivel1[2];
            aciertosAconseguir = Series_nivel1[3];
            erroresAcometer = Series_nivel1[4];
            TiempoMostrar = Series_nivel1[5];
            TiempoRespuesta = Series_nivel1[6];
        }
        else if(nivel_series == 3 || nivel_series == 4)
        {
            botones = Series_nivel2[0];
            cantidad1 = Series_nivel2[1];
            cantidad2 = Series_nivel2[2];
            aciertosAconseguir = Series_nivel2[3];
            erroresAcometer = Series_nivel2[4];
            TiempoMostrar = Series_nivel2[5];
            TiempoRespuesta = Series_nivel2[6];
        }
        else if(nivel_series == 5 || nivel_series == 6){
            botones = Series_nivel3[0];
            cantidad1 = Series_nivel3[1];
            cantidad2 = Series_nivel3[2];
            aciertosAconseguir = Series_nivel3[3];
            erroresAcometer = Series_nivel3[4];
            TiempoMostrar = Series_nivel3[5];
            TiempoRespuesta = Series_nivel3[6];
        }
        else if (nivel_series == 7 || nivel_series == 8)
        {
            botones = Series_nivel4[0];
            cantidad1 = Series_nivel4[1];
            cantidad2 = Series_nivel4[2];
            aciertosAconseguir = Series_nivel4[3];
            erroresAcometer = Series_nivel4[4];
            TiempoMostrar = Series_nivel4[5];
            TiempoRespuesta = Series_nivel4[6];
        }
        else if (nivel_series == 9 || nivel_series == 10)
        {
            botones = Series_nivel5[0];
            cantidad1 = Series_nivel5[1];
            cantidad2 = Series_nivel5[2];
            aciertosAconseguir = Series_nivel5[3];
            erroresAcometer = Series_nivel5[4];
            TiempoMostrar = Series_nivel5[5];
            TiempoRespuesta = Series_nivel5[6];
        }
        else if (nivel_series == 11 || nivel_series == 12)
        {
            botones = Series_nivel6[0];
            cantidad1 = Series_nivel6[1];
            cantidad2 = Series_nivel6[2];
            aciertosAconseguir = Series_nivel6[3];
            erroresAcometer = Series_nivel6[4];
            TiempoMostrar = Series_nivel6[5];
            TiempoRespuesta = Series_nivel6[6];
        }
        else if (nivel_series == 13 || nivel_series == 14)
        {
            botones = Series_nivel7[0];
            cantidad1 = Series_nivel7[1];
            cantidad2 = Series_nivel7[2];
            aciertosAconseguir = Series_nivel7[3];
            erroresAcometer = Series_nivel7[4];
            TiempoMostrar = Series_nivel7[5];
            TiempoRespuesta = Series_nivel7[6];
        }else if (nivel_series == 15 || nivel_series == 16)
        {
            botones = Series_nivel8[0];
            cantidad1 = Series_nivel8[1];
            cantidad2 = Series_nivel8[2];
            aciertosAconseguir = Series_nivel8[3];
            erroresAcometer = Series_nivel8[4];
            TiempoMostrar = Series_nivel8[5];
            TiempoRespuesta = Series_nivel8[6];
        }
        else if (nivel_series == 17 || nivel_series == 18)
        {
            botones = Series_nivel9[0];
            cantidad1 = Series_nivel9[1];
            cantidad2 = Series_nivel9[2];
            aciertosAconseguir = Series_nivel9[3];
            erroresAcometer = Series_nivel9[4];
            TiempoMostrar = Series_nivel9[5];
            TiempoRespuesta = Series_nivel9[6];
        }
        else if (nivel_series == 19 || nivel_series == 20)
        {
            botones = Series_nivel10[0];
            cantidad1 = Series_nivel10[1];
            cantidad2 = Series_nivel10[2];
            aciertosAconseguir = Series_nivel10[3];
            erroresAcometer = Series_nivel10[4];
            TiempoMostrar = Series_nivel10[5];
            TiempoRespuesta = Series_nivel10[6];
        }
        else if (nivel_series == 21 || nivel_series == 22)
        {
            botones = Series_nivel11[0];
            cantidad1 = Series_nivel11[1];
            cantidad2 = Series_nivel11[2];
            aciertosAconseguir = Series_nivel11[3];
            erroresAcometer = Series_nivel11[4];
            TiempoMostrar = Series_nivel11[5];
            TiempoRespuesta = Series_nivel11[6];
        }
        else if (nivel_series == 23 || nivel_series == 24)
        {
            botones = Series_nivel12[0];
            cantidad1 = Series_nivel12[1];
            cantidad2 = Series_nivel12[2];
            aciertosAconseguir = Series_nivel12[3];
            erroresAcometer = Series_nivel12[4];
            TiempoMostrar = Series_nivel12[5];
            TiempoRespuesta = Series_nivel12[6];
        }
        else if (nivel_series == 25 || nivel_series == 26)
        {
            // Levels below 1 also end up in this row through the fallback to 26.
            botones = Series_nivel13[0];
            cantidad1 = Series_nivel13[1];
            cantidad2 = Series_nivel13[2];
            aciertosAconseguir = Series_nivel13[3];
            erroresAcometer = Series_nivel13[4];
            TiempoMostrar = Series_nivel13[5];
            TiempoRespuesta = Series_nivel13[6];
        }
        else if (nivel_series == 27 || nivel_series == 28)
        {
            botones = Series_nivel14[0];
            cantidad1 = Series_nivel14[1];
            cantidad2 = Series_nivel14[2];
            aciertosAconseguir = Series_nivel14[3];
            erroresAcometer = Series_nivel14[4];
            TiempoMostrar = Series_nivel14[5];
            TiempoRespuesta = Series_nivel14[6];
        }
        else if (nivel_series == 29 || nivel_series == 30)
        {
            botones = Series_nivel15[0];
            cantidad1 = Series_nivel15[1];
            cantidad2 = Series_nivel15[2];
            aciertosAconseguir = Series_nivel15[3];
            erroresAcometer = Series_nivel15[4];
            TiempoMostrar = Series_nivel15[5];
            TiempoRespuesta = Series_nivel15[6];
        }
        else if (nivel_series == 31 || nivel_series == 32)
        {
            botones = Series_nivel16[0];
            cantidad1 = Series_nivel16[1];
            cantidad2 = Series_nivel16[2];
            aciertosAconseguir = Series_nivel16[3];
            erroresAcometer = Series_nivel16[4];
            TiempoMostrar = Series_nivel16[5];
            TiempoRespuesta = Series_nivel16[6];
        }
        else if (nivel_series == 33 || nivel_series == 34)
        {
            botones = Series_nivel17[0];
            cantidad1 = Series_nivel17[1];
            cantidad2 = Series_nivel17[2];
            aciertosAconseguir = Series_nivel17[3];
            erroresAcometer = Series_nivel17[4];
            TiempoMostrar = Series_nivel17[5];
            TiempoRespuesta = Series_nivel17[6];
        }
        else if (nivel_series == 35 ||nivel_series == 36)
        {
            botones = Series_nivel18[0];
            cantidad1 = Series_nivel18[1];
            cantidad2 = Series_nivel18[2];
            aciertosAconseguir = Series_nivel18[3];
            erroresAcometer = Series_nivel18[4];
            TiempoMostrar = Series_nivel18[5];
            TiempoRespuesta = Series_nivel18[6];
        }
        else if (nivel_series == 37 || nivel_series == 38)
        {
            botones = Series_nivel19[0];
            cantidad1 = Series_nivel19[1];
            cantidad2 = Series_nivel19[2];
            aciertosAconseguir = Series_nivel19[3];
            erroresAcometer = Series_nivel19[4];
            TiempoMostrar = Series_nivel19[5];
            TiempoRespuesta = Series_nivel19[6];
        }
        else if (nivel_series == 39 || nivel_series == 40)
        {
            // This is the last row, covering levels 39 and 40. A higher level falls through every
            // branch and leaves every setting at 0: Ongui_series then destroys no lives, IaSeries
            // ends the round on the first error, and hits can never equal the target.
            botones = Series_nivel20[0];
            cantidad1 = Series_nivel20[1];
            cantidad2 = Series_nivel20[2];
            aciertosAconseguir = Series_nivel20[3];
            erroresAcometer = Series_nivel20[4];
            TiempoMostrar = Series_nivel20[5];
            TiempoRespuesta = Series_nivel20[6];
        }
    }
	
	/// <summary>
	/// Returns the level after the fallback, so a stored value below 1 comes back as 26.
	/// </summary>
	public int GetNivelSeries()
    {
		return nivel_series;
	}
	
	/// <summary>
	/// Read by Ongui_series into numeroBotones.
	/// </summary>
	public int GetBotones(){
		return botones;
	}
	
	public int GetCantidad1(){
		return cantidad1;
	}
	
	public int GetCantidad2(){
		return cantidad2;
	}
	
	/// <summary>
	/// IaSeries copies this into timeMostrar, which GetatimeMostrar returns.
	/// </summary>
	public int GetTiempoMostrar(){
		return TiempoMostrar;
	}
	
	/// <summary>
	/// Read by both IaSeries and IaTime_series, and the countdown starts from this value.
	/// </summary>
	public int GetTiempoRespuesta(){
		return TiempoRespuesta;
	}
	
	/// <summary>
	/// IaSeries wins the round when its hit count equals this value.
	/// </summary>
	public int GetAciertosAconseguir(){
		return aciertosAconseguir;
	}
	
	/// <summary>
	/// Sets both the number of lives Ongui_series keeps and the error limit used in IaSeries.Error.
	/// </summary>
	public int GetErroresAcometer(){
		return erroresAcometer;
	}

    void Update()
    {

    }


}
