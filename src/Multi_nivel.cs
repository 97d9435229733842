using UnityEngine;

/// <summary>
/// Per-level settings for the multiplication mode. Awake picks them once from the level held by the
/// Singleton, and other components read them afterwards through the getters.
/// </summary>
public class Multi_nivel : MonoBehaviour {

int nivel_multi;
// Nos indicará el número de botones que debe mostrar.
int botones;
// Nos indica el tope del primer operador: si es 3, por ej: 0 + 2 = ...
int cantidad1;
// Igual que el anterior pero con el segundo operador.
int cantidad2;
// Número de veces que hay que acertar para completar el nivel.
int aciertosAconseguir;
// Número de errores que puede acometer como máximo sin perder.
int erroresAcometer;
// Tiempo máximo antes de que desaparezca la opreación.
int TiempoMostrar;
// Tiempo para responder ante el que se obliga al jugador.
int TiempoRespuesta;
// Conjunto de los valores que tiene cada nivel sobre el resto de variables en orden de aparición

    //en el orden que están dispuetos aquí, siempre el primero será el que domine a la hora de generar
    //las preguntas, es decir, el que nunca será 10 ni más, será el botones. El cantidad2 nunca será superior a 10.


            //botones, cantidad1, cantidad2, aciertosAconseguir, erroresAcometer, TiempoMostrar, TiempoRespuesta

    //Equivalencias cantidad1/2/botones. cantidad1-> 1a parte operacion, cantidad2-> 2a parte operacion.
    // botones-> resultado final.

    int[] Multi_nivel1 = {2, 3, 10, 4, 3, 2, 10, 2};
    /// <summary>
    /// Row k serves levels 2k-1 and 2k, so levels 1 to 40 map onto these twenty rows. Rows 1 and 2
    /// are equal, so levels 1 to 4 play the same. Awake copies positions 0 to 6 in the order listed
    /// above.
    /// </summary>
    int[] Multi_nivel2 = {2, 3, 10, 4, 3, 2, 10, 2};
    int[] Multi_nivel3 = {2, 5, 10, 5, 3, 2, 8, 2};
    int[] Multi_nivel4 = {3, 4, 10, 5, 3, 1, 8, 2};
    int[] Multi_nivel5 = {3, 6, 10, 5, 3, 1, 8, 2}; //ya igualado habilidad
    int[] Multi_nivel6 = {3, 7, 10, 5, 2, 1, 8, 2};
    int[] Multi_nivel7 = {3, 8, 10, 5, 2, 1, 7, 2};
    int[] Multi_nivel8 = {3, 9, 10, 5, 2, 1, 7, 2};
    int[] Multi_nivel9 = {3, 10, 10, 5, 2, 1, 7, 2};
    int[] Multi_nivel10 = {3, 10, 10, 5, 2, 1, 6, 2};
    int[] Multi_nivel11 = {3, 10, 10, 6, 2, 1, 6, 2};
    int[] Multi_nivel12 = {3, 10, 10, 6, 2, 1, 6, 2};
    int[] Multi_nivel13 = {3, 10, 10, 6, 2, 1, 5, 2};
    int[] Multi_nivel14 = {3, 10, 10, 6, 2, 1, 5, 2};
    int[] Multi_nivel15 = {3, 10, 10, 6, 2, 1, 5, 2};
    int[] Multi_nivel16 = {3, 10, 10, 8, 2, 1, 3, 2};
    int[] Multi_nivel17 = {3, 10, 10, 8, 2, 1, 3, 2};
    int[] Multi_nivel18 = {3, 10, 10, 8, 2, 1, 3, 2};
    int[] Multi_nivel19 = {3, 10, 10, 8, 2, 1, 3, 2};   
    int[] Multi_nivel20 = {3, 10, 10, 8, 2, 1, 3, 2};  




void Awake(){

    // Awake runs before any Start. Ongui_multi reads erroresAcometer and botones in its Start, so
    // it always sees these fields already filled.
    nivel_multi= Singleton.GetInstance().GetNivelMulti();
    //Si el nivel viene corruptelado por algún casual, hacemos que arranque en 10
    if (nivel_multi<1){
        // A zero or negative level falls back to 10, which selects Multi_nivel5: 3 buttons, first
        // operand up to 6, second up to 10, 5 hits to win, 3 errors allowed, show time 1, answer
        // time 8.
        nivel_multi= 10;
    }

    
        //Si estamos en el nivel 1 o 2, mismo nivel de habilidad
    if (nivel_multi == 1 || nivel_multi == 2){
        // Each branch copies one row by position, so the index order must match the listing above.
        // Swapping two columns in a row silently swaps those two settings.
        botones=Multi_nivel1[0];
        cantidad1=Multi_nivel1[1];
        cantidad2=Multi_nivel1[2];
        aciertosAconseguir=Multi_nivel1[3];
        erroresAcometer=Multi_nivel1[4];
        TiempoMostrar=Multi_nivel1[5];
        TiempoRespuesta=Multi_nivel1[6];
    }
    //Si estamos en el nivel 3 o 4, mismo nivel de habilidad
    else if (nivel_multi == 3 || nivel_multi == 4){
        botones=Multi_nivel2[0];
        cantidad1=Multi_nivel2[1];
        cantidad2=Multi_nivel2[2];
        aciertosAconseguir=Multi_nivel2[3];
        erroresAcometer=Multi_nivel2[4];
        TiempoMostrar=Multi_nivel2[5];
        TiempoRespuesta=Multi_nivel2[6];
    }
    //Si estamos en el nivel 5 o 6, mismo nivel de habilidad
    else if (nivel_multi == 5 || nivel_multi == 6){//ya igualado habilidad
        botones=Multi_nivel3[0];
        cantidad1=Multi_nivel3[1];
        cantidad2=Multi_nivel3[2];
        aciertosAconseguir=Multi_nivel3[3];
        erroresAcometer=Multi_nivel3[4];
        TiempoMostrar=Multi_nivel3[5];
        TiempoRespuesta=Multi_nivel3[6];
    }
    //Si estamos en el nivel 7 o 8, mismo nivel de habilidad
    else if (nivel_multi == 7 || nivel_multi == 8){
        botones=Multi_nivel4[0];
        cantidad1=Multi_nivel4[1];
        cantidad2=Multi_nivel4[2];
        aciertosAconseguir=Multi_nivel4[3];
        erroresAcometer=Multi_nivel4[4];
        TiempoMostrar=Multi_nivel4[5];
        TiempoRespuesta=Multi_nivel4[6];
    }
    //Si estamos en el nivel 9 o 10, mismo nivel de habilidad
    else if (nivel_multi == 9 || nivel_multi == 10){
        botones=Multi_nivel5[0];
        cantidad1=Multi_nivel5[1];
        cantidad2=Multi_nivel5[2];
        aciertosAconseguir=Multi_nivel5[3];
        erroresAcometer=Multi_nivel5[4];
        TiempoMostrar=Multi_nivel5[5];
        TiempoRespuesta=Multi_nivel5[6];
    }
    //Si estamos en el nivel 11 o 12, mismo nivel de habilidad
    else if (nivel_multi == 11 || nivel_multi == 12){
        botones=Multi_nivel6[0];
        cantidad1=Multi_nivel6[1];
        cantidad2=Multi_nivel6[2];
        aciertosAconseguir=Multi_nivel6[3];
        erroresAcometer=Multi_nivel6[4];
        TiempoMostrar=Multi_nivel6[5];
        TiempoRespuesta=Multi_nivel6[6];
    }
        //Si estamos en el nivel 13 o 14, mismo nivel de habilidad
    else if (nivel_multi == 13 || nivel_multi == 14){
        botones=Multi_nivel7[0];
        cantidad1=Multi_nivel7[1];
        cantidad2=Multi_nivel7[2];
        aciertosAconseguir=Multi_nivel7[3];
        erroresAcometer=Multi_nivel7[4];
        TiempoMostrar=Multi_nivel7[5];
        TiempoRespuesta=Multi_nivel7[6];
    }
    //Si estamos en el nivel 15 o 16, mismo nivel de habilidad
    else if (nivel_multi == 15 || nivel_multi == 16){
        botones=Multi_nivel8[0];
        cantidad1=Multi_nivel8[1];
        cantidad2=Multi_nivel8[2];
        aciertosAconseguir=Multi_nivel8[3];
        erroresAcometer=Multi_nivel8[4];
        TiempoMostrar=Multi_nivel8[5];
        TiempoRespuesta=Multi_nivel8[6];
    }
        //Si estamos en el nivel 17 o 18, mismo nivel de habilidad
    else if (nivel_multi == 17 || nivel_multi == 18){
        botones=Multi_nivel9[0];
        cantidad1=Multi_nivel9[1];
        cantidad2=Multi_nivel9[2];
        aciertosAconseguir=Multi_nivel9[3];
        erroresAcometer=Multi_nivel9[4];
        TiempoMostrar=Multi_nivel9[5];
        TiempoRespuesta=Multi_nivel9[6];
    }
    //Si estamos en el nivel 19 o 20, mismo nivel de habilidad
    else if (nivel_multi == 19 || nivel_multi == 20){
        // Levels 19 and 20 use Multi_nivel10, which equals Multi_nivel9 except that the answer
        // time drops from 7 to 6.
        botones=Multi_nivel10[0];
        cantidad1=Multi_nivel10[1];
        cantidad2=Multi_nivel10[2];
        aciertosAconseguir=Multi_nivel10[3];
        erroresAcometer=Multi_nivel10[4];
        TiempoMostrar=Multi_nivel10[5];
        TiempoRespuesta=Multi_nivel10[6];
    }
    else if (nivel_multi == 21 || nivel_multi == 22){
        botones=Multi_nivel11[0];
        cantidad1=Multi_nivel11[1];
        cantidad2=Multi_nivel11[2];
        aciertosAconseguir=Multi_nivel11[3];
        erroresAcometer=Multi_nivel11[4];
        TiempoMostrar=Multi_nivel11[5];
        TiempoRespuesta=Multi_nivel11[6];
    }
    else if (nivel_multi == 23 || nivel_multi == 24){
        botones=Multi_nivel12[0];
        cantidad1=Multi_nivel12[1];
        cantidad2=Multi_nivel12[2];
        aciertosAconseguir=Multi_nivel12[3];
        erroresAcometer=Multi_nivel12[4];
        TiempoMostrar=Multi_nivel12[5];
        TiempoRespuesta=Multi_nivel12[6];
    }
    else if (nivel_multi == 25 || nivel_multi == 26){
        botones=Multi_nivel13[0];
        cantidad1=Multi_nivel13[1];
        cantidad2=Multi_nivel13[2];
        aciertosAconseguir=Multi_nivel13[3];
        erroresAcometer=Multi_nivel13[4];
        TiempoMostrar=Multi_nivel13[5];
        TiempoRespuesta=Multi_nivel13[6];
    }
    else if (nivel_multi == 27 || nivel_multi == 28){
        botones=Multi_nivel14[0];
        cantidad1=Multi_nivel14[1];
        cantidad2=Multi_nivel14[2];
        aciertosAconseguir=Multi_nivel14[3];
        erroresAcometer=Multi_nivel14[4];
        TiempoMostrar=Multi_nivel14[5];
        TiempoRespuesta=Multi_nivel14[6];
    }
    else if (nivel_multi == 29 || nivel_multi == 30){
        botones=Multi_nivel15[0];
        cantidad1=Multi_nivel15[1];
        cantidad2=Multi_nivel15[2];
        aciertosAconseguir=Multi_nivel15[3];
        erroresAcometer=Multi_nivel15[4];
        TiempoMostrar=Multi_nivel15[5];
        TiempoRespuesta=Multi_nivel15[6];
    }
    else if (nivel_multi == 31 || nivel_multi == 32){
        // Levels 31 and 32 use Multi_nivel16. Rows 16 to 20 are identical, so difficulty stops
        // rising from level 31 on.
        botones=Multi_nivel16[0];
        cantidad1=Multi_nivel16[1];
        cantidad2=Multi_nivel16[2];
        aciertosAconseguir=Multi_nivel16[3];
        erroresAcometer=Multi_nivel16[4];
        TiempoMostrar=Multi_nivel16[5];
        TiempoRespuesta=Multi_nivel16[6];
    }
    else if (nivel_multi == 33 || nivel_multi == 34){
        botones=Multi_nivel17[0];
        cantidad1=Multi_nivel17[1];
        cantidad2=Multi_nivel17[2];
        aciertosAconseguir=Multi_nivel17[3];
        erroresAcometer=Multi_nivel17[4];
        TiempoMostrar=Multi_nivel17[5];
        TiempoRespuesta=Multi_nivel17[6];
    }
    else if (nivel_multi == 35 || nivel_multi == 36){
        botones=Multi_nivel18[0];
        cantidad1=Multi_nivel18[1];
        cantidad2=Multi_nivel18[2];
        aciertosAconseguir=Multi_nivel18[3];
        erroresAcometer=Multi_nivel18[4];
        TiempoMostrar=Multi_nivel18[5];
        TiempoRespuesta=Multi_nivel18[6];
    }
    else if (nivel_multi == 37 || nivel_multi == 38){
        botones=Multi_nivel19[0];
        cantidad1=Multi_nivel19[1];
        cantidad2=Multi_nivel19[2];
        aciertosAconseguir=Multi_nivel19[3];
        erroresAcometer=Multi_nivel19[4];
        TiempoMostrar=Multi_nivel19[5];
        TiempoRespuesta=Multi_nivel19[6];
    }
    else if (nivel_multi == 39 || nivel_multi == 40){
        botones=Multi_nivel20[0];
        cantidad1=Multi_nivel20[1];
        cantidad2=Multi_nivel20[2];
        aciertosAconseguir=Multi_nivel20[3];
        erroresAcometer=Multi_nivel20[4];
        TiempoMostrar=Multi_nivel20[5];
        TiempoRespuesta=Multi_nivel20[6];
    }
    
}
/// <summary>
/// Returns the level after the fallback, so a stored level below 1 reads back as 10.
/// </summary>
public int GetNivelMulti(){
    return nivel_multi;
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

void Update () {
	
}
}
