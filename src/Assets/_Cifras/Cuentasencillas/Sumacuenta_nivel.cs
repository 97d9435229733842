/*
 * Turns the stored exercise level into the settings for one addition exercise. Awake reads the
 * level once, maps each pair of consecutive levels onto one of twenty fixed tables, and copies
 * seven numbers from that table into private fields. The Get methods then hand those fields to
 * whatever builds and scores the exercise. Nothing changes the fields after Awake, so every reader
 * in the scene sees the same values for the life of this component. Because Awake runs before any
 * Start, readers can call the getters from their own Start.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Xml.Serialization;

public class Sumacuenta_nivel : MonoBehaviour
{
    /// <summary>
    /// Level as read in Awake after the fallback below is applied, so GetNivelCuenta returns the
    /// adjusted value rather than the raw one.
    /// </summary>
    private int nivel_Cuenta;
    /// <summary>
    /// Exercise settings filled by Awake from one table; they keep their default of 0 when the
    /// level matches no branch, which is the case for any level above 40.
    /// </summary>
    private int botones, cantidad1, cantidad2, aciertosAconseguir, erroresAcometer, TiempoMostrar, TiempoRespuesta;
    /// <summary>
    /// Awake reads each table by position: 0 botones, 1 cantidad1, 2 cantidad2, 3
    /// aciertosAconseguir, 4 erroresAcometer, 5 TiempoMostrar, 6 TiempoRespuesta. Reading down the
    /// tables, TiempoRespuesta falls from 15 to 4, botones rises from 2 to 3 and cantidad1 rises
    /// from 1 to 4.
    /// </summary>
    int[] Cuenta_nivel1 = { 2, 1, 3, 4, 3, 2, 15, 2 };//nivel_Cuenta = 1,2//botones, cant1, cant2, aciertos tiempo mostrar, tiempo respuesta
    int[] Cuenta_nivel2 = { 2, 1, 4, 4, 3, 2, 15, 2 };//nivel_Cuenta = 3,4
    int[] Cuenta_nivel3 = { 2, 2, 5, 4, 3, 2, 15, 2 };//nivel_Cuenta = 5,6
    /// <summary>
    /// From this table on, botones is 3. Levels 9 and above also drop TiempoMostrar from 2 to 1,
    /// and levels 11 and above lower erroresAcometer from 3 to 2.
    /// </summary>
    int[] Cuenta_nivel4 = { 3, 3, 6, 4, 3, 2, 15, 2 };//nivel_Cuenta = 7,8
    int[] Cuenta_nivel5 = { 3, 2, 6, 4, 3, 1, 15, 2 };//nivel_Cuenta = 9,10
    int[] Cuenta_nivel6 = { 3, 2, 6, 4, 2, 1, 15, 2 };//nivel_Cuenta = 11,12
    int[] Cuenta_nivel7 = { 3, 2, 6, 4, 2, 1, 14, 2 };//nivel_Cuenta = 13,14
    int[] Cuenta_nivel8 = { 3, 2, 6, 4, 2, 1, 10, 2 };//nivel_Cuenta = 15,16
    int[] Cuenta_nivel9 = { 3, 2, 6, 4, 2, 1, 9, 2 };//nivel_Cuenta = 17,18
    int[] Cuenta_nivel10 = { 3, 2, 6, 4, 2, 1, 8, 2 };//nivel_Cuenta = 19,20
    /// <summary>
    /// Levels 21 to 26 use three tables with identical values, and these are the first where
    /// aciertosAconseguir rises from 4 to 5.
    /// </summary>
    int[] Cuenta_nivel11 = { 3, 2, 6, 5, 2, 1, 7, 2 };//nivel_Cuenta = 21,22
    int[] Cuenta_nivel12 = { 3, 2, 6, 5, 2, 1, 7, 2 };//nivel_Cuenta = 23,24
    int[] Cuenta_nivel13 = { 3, 2, 6, 5, 2, 1, 7, 2 };//nivel_Cuenta = 25,26
    int[] Cuenta_nivel14 = { 3, 3, 6, 5, 2, 1, 6, 2 };//nivel_Cuenta = 27,28
    int[] Cuenta_nivel15 = { 3, 3, 6, 5, 2, 1, 5, 2 };//nivel_Cuenta = 29,30
    int[] Cuenta_nivel16 = { 3, 3, 6, 5, 2, 1, 5, 2 };//nivel_Cuenta = 31,32
    int[] Cuenta_nivel17 = { 3, 3, 6, 5, 2, 1, 5, 2 };//nivel_Cuenta = 33,34
    int[] Cuenta_nivel18 = { 3, 4, 6, 5, 2, 1, 5, 2 };//nivel_Cuenta = 35,36
    int[] Cuenta_nivel19 = { 3, 4, 6, 5, 2, 1, 4, 2 };//nivel_Cuenta = 37,38
    int[] Cuenta_nivel20 = { 3, 4, 6, 5, 2, 1, 4, 2 };//nivel_Cuenta = 39,40
	
    /// <summary>
    /// Runs once when the component loads. The if/else chain pairs level n with table (n + 1) / 2
    /// in integer division, so levels 1 and 2 use Cuenta_nivel1 and levels 39 and 40 use
    /// Cuenta_nivel20.
    /// </summary>
    void Awake()
    {
		// The level comes from the shared Singleton instance, so it must be stored there before
		// this object loads. A value stored later is not picked up, because Awake runs only once.
		nivel_Cuenta = Singleton.GetInstance().GetNivelSumaCuenta();
		// A zero or negative level falls back to 16, which lands in the 15/16 branch: botones 3,
		// cantidad1 2, cantidad2 6, aciertosAconseguir 4, erroresAcometer 2, TiempoMostrar 1,
		// TiempoRespuesta 10.
		if (nivel_Cuenta < 1)
            nivel_Cuenta = 16;
        //dar los valores para generar el ejercicio
        if (nivel_Cuenta == 1 || nivel_Cuenta == 2)
        {
            // Every branch copies the same seven positions in the same order, so adding a setting
            // or a table means repeating this block, with its index, in each branch.
            botones = Cuenta_nivel1[0];
            cantidad1 = Cuenta_nivel1[1];
            cantidad2 = Cuenta_nivel1[2];
            aciertosAconseguir = Cuenta_nivel1[3];
            erroresAcometer = Cuenta_nivel1[4];
            TiempoMostrar = Cuenta_nivel1[5];
            TiempoRespuesta = Cuenta_nivel1[6];
        }
        else if (nivel_Cuenta == 3 || nivel_Cuenta == 4)
        {
            botones = Cuenta_nivel2[0];
            cantidad1 = Cuenta_nivel2[1];
            cantidad2 = Cuenta_nivel2[2];
            aciertosAconseguir = Cuenta_nivel2[3];
            erroresAcometer = Cuenta_nivel2[4];
            TiempoMostrar = Cuenta_nivel2[5];
            TiempoRespuesta = Cuenta_nivel2[6];
        }
        else if (nivel_Cuenta == 5 || nivel_Cuenta == 6)
        {
            botones = Cuenta_nivel3[0];
            cantidad1 = Cuenta_nivel3[1];
            cantidad2 = Cuenta_nivel3[2];
            aciertosAconseguir = Cuenta_nivel3[3];
            erroresAcometer = Cuenta_nivel3[4];
            TiempoMostrar = Cuenta_nivel3[5];
            TiempoRespuesta = Cuenta_nivel3[6];
        }
        else if (nivel_Cuenta == 7 || nivel_Cuenta == 8)
        {
            botones = Cuenta_nivel4[0];
            cantidad1 = Cuenta_nivel4[1];
            cantidad2 = Cuenta_nivel4[2];
            aciertosAconseguir = Cuenta_nivel4[3];
            erroresAcometer = Cuenta_nivel4[4];
            TiempoMostrar = Cuenta_nivel4[5];
            TiempoRespuesta = Cuenta_nivel4[6];
        }
        else if (nivel_Cuenta == 9 || nivel_Cuenta == 10)
        {
            botones = Cuenta_nivel5[0];
            cantidad1 = Cuenta_nivel5[1];
            cantidad2 = Cuenta_nivel5[2];
            aciertosAconseguir = Cuenta_nivel5[3];
            erroresAcometer = Cuenta_nivel5[4];
            TiempoMostrar = Cuenta_nivel5[5];
            TiempoRespuesta = Cuenta_nivel5[6];
        }
        else if (nivel_Cuenta == 11 || nivel_Cuenta == 12)
        {
            botones = Cuenta_nivel6[0];
            cantidad1 = Cuenta_nivel6[1];
            cantidad2 = Cuenta_nivel6[2];
            aciertosAconseguir = Cuenta_nivel6[3];
            erroresAcometer = Cuenta_nivel6[4];
            TiempoMostrar = Cuenta_nivel6[5];
            TiempoRespuesta = Cuenta_nivel6[6];
        }
        else if (nivel_Cuenta == 13 || nivel_Cuenta == 14)
        {
            botones = Cuenta_nivel7[0];
            cantidad1 = Cuenta_nivel7[1];
            cantidad2 = Cuenta_nivel7[2];
            aciertosAconseguir = Cuenta_nivel7[3];
            erroresAcometer = Cuenta_nivel7[4];
            TiempoMostrar = Cuenta_nivel7[5];
            TiempoRespuesta = Cuenta_nivel7[6];
        }
        else if (nivel_Cuenta == 15 || nivel_Cuenta == 16)
        {
            botones = Cuenta_nivel8[0];
            cantidad1 = Cuenta_nivel8[1];
            cantidad2 = Cuenta_nivel8[2];
            aciertosAconseguir = Cuenta_nivel8[3];
            erroresAcometer = Cuenta_nivel8[4];
            TiempoMostrar = Cuenta_nivel8[5];
            TiempoRespuesta = Cuenta_nivel8[6];
        }
        else if (nivel_Cuenta == 17 || nivel_Cuenta == 18)
        {
            botones = Cuenta_nivel9[0];
            cantidad1 = Cuenta_nivel9[1];
            cantidad2 = Cuenta_nivel9[2];
            aciertosAconseguir = Cuenta_nivel9[3];
            erroresAcometer = Cuenta_nivel9[4];
            TiempoMostrar = Cuenta_nivel9[5];
            TiempoRespuesta = Cuenta_nivel9[6];
        }
        else if (nivel_Cuenta == 19 || nivel_Cuenta == 20)
        {
            botones = Cuenta_nivel10[0];
            cantidad1 = Cuenta_nivel10[1];
            cantidad2 = Cuenta_nivel10[2];
            aciertosAconseguir = Cuenta_nivel10[3];
            erroresAcometer = Cuenta_nivel10[4];
            TiempoMostrar = Cuenta_nivel10[5];
            TiempoRespuesta = Cuenta_nivel10[6];
        }
        else if (nivel_Cuenta == 21 || nivel_Cuenta == 22)
        {
            botones = Cuenta_nivel11[0];
            cantidad1 = Cuenta_nivel11[1];
            cantidad2 = Cuenta_nivel11[2];
            aciertosAconseguir = Cuenta_nivel11[3];
            erroresAcometer = Cuenta_nivel11[4];
            TiempoMostrar = Cuenta_nivel11[5];
            TiempoRespuesta = Cuenta_nivel11[6];
        }
        else if (nivel_Cuenta == 23 || nivel_Cuenta == 24)
        {
            botones = Cuenta_nivel12[0];
            cantidad1 = Cuenta_nivel12[1];
            cantidad2 = Cuenta_nivel12[2];
            aciertosAconseguir = Cuenta_nivel12[3];
            erroresAcometer = Cuenta_nivel12[4];
            TiempoMostrar = Cuenta_nivel12[5];
            TiempoRespuesta = Cuenta_nivel12[6];
        }
        else if (nivel_Cuenta == 25 || nivel_Cuenta == 26)
        {
            botones = Cuenta_nivel13[0];
            cantidad1 = Cuenta_nivel13[1];
            cantidad2 = Cuenta_nivel13[2];
            aciertosAconseguir = Cuenta_nivel13[3];
            erroresAcometer = Cuenta_nivel13[4];
            TiempoMostrar = Cuenta_nivel13[5];
            TiempoRespuesta = Cuenta_nivel13[6];
        }
        else if (nivel_Cuenta == 27 || nivel_Cuenta == 28)
        {
            botones = Cuenta_nivel14[0];
            cantidad1 = Cuenta_nivel14[1];
            cantidad2 = Cuenta_nivel14[2];
            aciertosAconseguir = Cuenta_nivel14[3];
            erroresAcometer = Cuenta_nivel14[4];
            TiempoMostrar = Cuenta_nivel14[5];
            TiempoRespuesta = Cuenta_nivel14[6];
        }
        else if (nivel_Cuenta == 29 || nivel_Cuenta == 30)
        {
            botones = Cuenta_nivel15[0];
            cantidad1 = Cuenta_nivel15[1];
            cantidad2 = Cuenta_nivel15[2];
            aciertosAconseguir = Cuenta_nivel15[3];
            erroresAcometer = Cuenta_nivel15[4];
            TiempoMostrar = Cuenta_nivel15[5];
            TiempoRespuesta = Cuenta_nivel15[6];
        }
        else if (nivel_Cuenta == 31 || nivel_Cuenta == 32)
        {
            botones = Cuenta_nivel16[0];
            cantidad1 = Cuenta_nivel16[1];
            cantidad2 = Cuenta_nivel16[2];
            aciertosAconseguir = Cuenta_nivel16[3];
            erroresAcometer = Cuenta_nivel16[4];
            TiempoMostrar = Cuenta_nivel16[5];
            TiempoRespuesta = Cuenta_nivel16[6];
        }
        else if (nivel_Cuenta == 33 || nivel_Cuenta == 34)
        {
            botones = Cuenta_nivel17[0];
            cantidad1 = Cuenta_nivel17[1];
            cantidad2 = Cuenta_nivel17[2];
            aciertosAconseguir = Cuenta_nivel17[3];
            erroresAcometer = Cuenta_nivel17[4];
            TiempoMostrar = Cuenta_nivel17[5];
            TiempoRespuesta = Cuenta_nivel17[6];
        }
        else if (nivel_Cuenta == 35 || nivel_Cuenta == 36)
        {
            botones = Cuenta_nivel18[0];
            cantidad1 = Cuenta_nivel18[1];
            cantidad2 = Cuenta_nivel18[2];
            aciertosAconseguir = Cuenta_nivel18[3];
            erroresAcometer = Cuenta_nivel18[4];
            TiempoMostrar = Cuenta_nivel18[5];
            TiempoRespuesta = Cuenta_nivel18[6];
        }
        else if (nivel_Cuenta == 37 || nivel_Cuenta == 38)
        {
            botones = Cuenta_nivel19[0];
            cantidad1 = Cuenta_nivel19[1];
            cantidad2 = Cuenta_nivel19[2];
            aciertosAconseguir = Cuenta_nivel19[3];
            erroresAcometer = Cuenta_nivel19[4];
            TiempoMostrar = Cuenta_nivel19[5];
            TiempoRespuesta = Cuenta_nivel19[6];
        }
        else if (nivel_Cuenta == 39 || nivel_Cuenta == 40)
        {
            // Last branch. A level of 41 or more skips the whole chain and leaves every setting at
            // 0, which the getters then return unchanged.
            botones = Cuenta_nivel20[0];
            cantidad1 = Cuenta_nivel20[1];
            cantidad2 = Cuenta_nivel20[2];
            aciertosAconseguir = Cuenta_nivel20[3];
            erroresAcometer = Cuenta_nivel20[4];
            TiempoMostrar = Cuenta_nivel20[5];
            TiempoRespuesta = Cuenta_nivel20[6];
        }
    }
    /// <summary>
    /// The getters only return what Awake stored. If called before Awake they give 0, and they
    /// never read the Singleton again.
    /// </summary>
    public int GetNivelCuenta() { return nivel_Cuenta; }
    public int GetBotones() { return botones; }
    public int GetCantidad1() { return cantidad1; }
    public int GetCantidad2() { return cantidad2; }
    public int GetTiempoMostrar() { return TiempoMostrar; }
    public int GetTiempoRespuesta() { return TiempoRespuesta; }
    /// <summary>
    /// aciertosAconseguir and erroresAcometer come from positions 3 and 4, so from level 21 on the
    /// required number of correct answers is 5 instead of 4.
    /// </summary>
    public int GetAciertosAconseguir() { return aciertosAconseguir; }
    public int GetErroresAcometer() { return erroresAcometer; }
    void Update()
    {
    }
}
