/*
 * Resets one of two save slots to a fresh profile and stores it with Unity's PlayerPrefs. The
 * starting level of each activity comes from the stored age for that slot. Each slot keeps its
 * progress in fields prefixed one_ or two_, and the shared slot field picks which set is used.
 * iniciarUsuario clears that slot's tutorial and message flags, fills its level fields from an age
 * table, and writes age, levels, coins, ammo, stars and items back to storage. The slot's age
 * field must already hold a value before the call, because it alone picks the starting levels.
 */
using UnityEngine;

public partial class Singleton
{
    /// <summary>
    /// Runs whenever a slot starts over. The per-slot work happens only when slot is 1 or 2. For
    /// any other value neither branch runs, so no key is deleted and no level changes, but the
    /// final SetInt and Save at the end still execute. A later PlayerPrefs.GetInt on a key deleted
    /// here returns the default value passed to it, so each cleared flag reads as if it had never
    /// been set.
    /// </summary>
    public void iniciarUsuario()
    {
        //Iniciar el nivel
        //Iniciar el nivel y el ultimo slot al que has entrado
        NivelReal = 1;
        // NivelReal and FaseActual are set before the slot check, so both are back at 1 even when
        // slot matches neither branch.
        FaseActual = 1;
        // In the slot 1 branch, every key it touches either has no prefix or starts with one_, and
        // every field it changes starts with one_. The slot 2 branch below repeats the same steps
        // with two_ names.
        if (slot == 1) 
        {
            // Deleting the tutorial flags makes each tutorial count as not yet seen for this slot,
            // since a read of a missing key yields the caller's default.
            PlayerPrefs.DeleteKey("tutorialtap_1");
            PlayerPrefs.DeleteKey("tutorialtap_1_2");
            PlayerPrefs.DeleteKey("tutorialjump_1");
            PlayerPrefs.DeleteKey("tutorial1_1");
            // multiIniciado has no slot prefix, so deleting it here clears it for both slots; the
            // slot 2 branch deletes the same key.
            PlayerPrefs.DeleteKey("multiIniciado");
            PlayerPrefs.DeleteKey("tutorial2_1");

            //Aparecermensaje
            PlayerPrefs.DeleteKey("one_Aparecermensajereto1");
            // The reto messages, the gameover flag and Terminado1 through Terminado7 are removed
            // for this slot as well, so none of them carries over into the new profile.
            PlayerPrefs.DeleteKey("one_Aparecermensajereto2");
            PlayerPrefs.DeleteKey("one_gameover");
            PlayerPrefs.DeleteKey("one_Terminado1");
            PlayerPrefs.DeleteKey("one_Terminado2");
            PlayerPrefs.DeleteKey("one_Terminado3");
            PlayerPrefs.DeleteKey("one_Terminado4");
            PlayerPrefs.DeleteKey("one_Terminado5");
            PlayerPrefs.DeleteKey("one_Terminado6");
            PlayerPrefs.DeleteKey("one_Terminado7");
            

            // ultimoslot records which slot was started last. It is stored after the age table and
            // written once more at the end of the method.
            ultimoslot = 1;
            // The count of passed levels restarts at zero whatever the age, unlike the
            // per-activity levels set below.
            one_NivelesSuperados = 0;
            // The age chain covers every integer: 4 and below, each value from 5 to 12, and above
            // 12. So exactly one branch runs, and coins, ammo and sacapuntas always end up as 0, 0
            // and 1. Ages of 0 or below fall into this first branch. For example, one_edad = 9
            // gives suma 17, resta 19, divi 4, multi 6, identifica 15, series 10, memory 14,
            // cuenta 15 and sumacuenta 15.
            if (one_edad <= 4)
            {

                //Pone todos los niveles a 1
                one_nivelsuma = 1;
                one_nivelresta = 1;
                one_niveldivi = 1;
                one_nivelmulti = 1;
                one_nivelidentifica = 1;
                one_nivelseries = 1;
                one_nivelmemory = 1;
                one_nivelcuenta = 1;             
                one_nivelsumacuenta = 1;            
                //Pque parta de 0 monedas
                one_monedas = 0;
                //Para que no tenga balas
                one_municion = 0;

                // sacapuntas starts at 1 in every age branch, while coins and ammo start at 0.
                one_sacapuntas = 1;
            }
            else if (one_edad == 5)
            {
                // At age 5, addition and subtraction start at level 4, identification at 5 and
                // memory at 2. Division and multiplication stay at 1.
                one_nivelsuma = 4;
                one_nivelresta = 4;
                one_niveldivi = 1;
                one_nivelmulti = 1;
                one_nivelidentifica = 5;
                one_nivelseries = 3;
                one_nivelmemory = 2;
                one_nivelcuenta = 3;
                // cuenta and sumacuenta hold the same value in every bracket of this table, so
                // they move together when a child's age changes the start.
                one_nivelsumacuenta = 3;
                //Pque parta de 0 monedas
                one_monedas = 0;
                //Para que no tenga balas
                one_municion = 0;
                one_sacapuntas = 1;
            }
            else if (one_edad == 6)
            {
                // Age 6 moves addition and subtraction straight to 12, so at this age the first
                // eleven levels of each are skipped.
                one_nivelsuma = 12;
                one_nivelresta = 12;
                one_niveldivi = 1;
                one_nivelmulti = 1;
                one_nivelidentifica = 9;
                one_nivelseries = 5;
                one_nivelmemory = 7;
                one_nivelcuenta = 7;
                one_nivelsumacuenta = 7;
                //Pque parta de 0 monedas
                one_monedas = 0;
                //Para que no tenga balas
                one_municion = 0;
                one_sacapuntas = 1;
            }
            else if (one_edad == 7)
            {
                // Going up through the brackets, no activity ever starts lower than it did at a
                // younger age. A new age step should keep each column non-decreasing.
                one_nivelsuma = 14;
                one_nivelresta = 14;
                one_niveldivi = 1;
                one_nivelmulti = 1;
                one_nivelidentifica = 11;
                one_nivelseries = 7;
                one_nivelmemory = 10;
                one_nivelcuenta = 11;
                one_nivelsumacuenta = 11;
                //Pque parta de 0 monedas
                one_monedas = 0;
                //Para que no tenga balas
                one_municion = 0;
                one_sacapuntas = 1;
            }
            else if (one_edad == 8)
            {
                // From age 8, subtraction starts two levels ahead of addition (17 against 15).
                // That gap of two holds through every older bracket, down to 25 against 27 above
                // 12.
                one_nivelsuma = 15;
                one_nivelresta = 17;
                one_niveldivi = 1;
                one_nivelmulti = 1;
                one_nivelidentifica = 13;
                one_nivelseries = 9;
                one_nivelmemory = 12;
                one_nivelcuenta = 13;
                one_nivelsumacuenta = 13;
                //Pque parta de 0 monedas
                one_monedas = 0;
                //Para que no tenga balas
                one_municion = 0;
                one_sacapuntas = 1;
            }
            else if (one_edad == 9)
            {
                one_nivelsuma = 17;
                one_nivelresta = 19;
                // Age 9 is the first bracket where division and multiplication leave level 1,
                // starting at 4 and 6. From here they rise by 4 and then by 2 per bracket.
                one_niveldivi = 4;
                one_nivelmulti = 6;
                one_nivelidentifica = 15;
                // Series reaches 10 at age 9 and stays at 10 for ages 10 and 11. It moves again
                // only at 12.
                one_nivelseries = 10;
                one_nivelmemory = 14;
                one_nivelcuenta = 15;
                one_nivelsumacuenta = 15;
                //Pque parta de 0 monedas
                one_monedas = 0;
                //Para que no tenga balas
                one_municion = 0;
                one_sacapuntas = 1;
            }
            else if (one_edad == 10)
            {
                one_nivelsuma = 19;
                one_nivelresta = 21;
                // At age 10, division and multiplication start at 8 and 10, while the other
                // activities step up by two from the age 9 values.
                one_niveldivi = 8;
                one_nivelmulti = 10;
                one_nivelidentifica = 17;
                one_nivelseries = 10;
                one_nivelmemory = 16;
                one_nivelcuenta = 17;
                one_nivelsumacuenta = 17;
                //Pque parta de 0 monedas
                one_monedas = 0;
                //Para que no tenga balas
                one_municion = 0;
                one_sacapuntas = 1;
            }
            else if (one_edad == 11)
            {
                one_nivelsuma = 21;
                one_nivelresta = 23;
                // Age 11 adds two levels to every activity except series, which stays at 10.
                one_niveldivi = 10;
                one_nivelmulti = 12;
                one_nivelidentifica = 19;
                one_nivelseries = 10;
                one_nivelmemory = 18;
                one_nivelcuenta = 19;
                one_nivelsumacuenta = 19;
                //Pque parta de 0 monedas
                one_monedas = 0;
                //Para que no tenga balas
                one_municion = 0;
                one_sacapuntas = 1;
            }
            else if (one_edad == 12)
            {
                one_nivelsuma = 23;
                one_nivelresta = 25;
                // Age 12 again adds two to each activity, series included, which moves from 10 to
                // 12.
                one_niveldivi = 12;
                one_nivelmulti = 14;
                one_nivelidentifica = 21;
                one_nivelseries = 12;
                one_nivelmemory = 20;
                one_nivelcuenta = 21;
                one_nivelsumacuenta = 21;
                //Pque parta de 0 monedas
                one_monedas = 0;
                //Para que no tenga balas
                one_municion = 0;
                one_sacapuntas = 1;
            }
            else if (one_edad > 12)
            {
                one_nivelsuma = 25;
                one_nivelresta = 27;
                one_niveldivi = 14;
                one_nivelmulti = 16;
                one_nivelidentifica = 23;
                one_nivelseries = 14;
                one_nivelmemory = 22;
                one_nivelcuenta = 23;
                one_nivelsumacuenta = 23;
                //Pque parta de 0 monedas
                one_monedas = 0;
                //Para que no tenga balas
                one_municion = 0;
                one_sacapuntas = 1;
            }
            //Ultimo slot
            PlayerPrefs.SetInt("ultimoslot", ultimoslot);

            //Edad
            PlayerPrefs.SetInt("one_edad", one_edad);
            //Niveles
            PlayerPrefs.SetInt("one_nivelsuma", one_nivelsuma);
            // Each key repeats its field name with the slot prefix. A key renamed here no longer
            // matches values saved under the old name.
            PlayerPrefs.SetInt("one_nivelresta", one_nivelresta);
            PlayerPrefs.SetInt("one_nivelmulti", one_nivelmulti);
            PlayerPrefs.SetInt("one_niveldivi", one_niveldivi);
            PlayerPrefs.SetInt("one_nivelidentifica", one_nivelidentifica);
            PlayerPrefs.SetInt("one_nivelseries", one_nivelseries);
            PlayerPrefs.SetInt("one_nivelmemory", one_nivelmemory);
            PlayerPrefs.SetInt("one_nivelcuenta", one_nivelcuenta);
            PlayerPrefs.SetInt("one_nivelsumacuenta", one_nivelsumacuenta);
            // NivelesSuperados is saved as the 0 assigned at the start of this branch.
            PlayerPrefs.SetInt("one_NivelesSuperados", one_NivelesSuperados);
            //Monedas
            PlayerPrefs.SetInt("one_monedas", one_monedas);
            //Balas
            PlayerPrefs.SetInt("one_municion", one_municion);
            // Coins, ammo and sacapuntas are stored with the values the age branch just assigned.
            PlayerPrefs.SetInt("one_sacapuntas", one_sacapuntas);

            //Cada nivel tiene 3 estrellas
            //Estrellas de las fases de Estrellas Recolecta normal
            PlayerPrefs.SetInt("one_estrellas1_1", one_estrellas1_1);
            // Star fields are written as they currently sit in memory. This method never assigns
            // them, so whatever the fields hold at call time is what ends up in storage.
            PlayerPrefs.SetInt("one_estrellas1_2", one_estrellas1_2);
            PlayerPrefs.SetInt("one_estrellas1_3", one_estrellas1_3);
            PlayerPrefs.SetInt("one_estrellas1_4", one_estrellas1_4);
            PlayerPrefs.SetInt("one_estrellas1_5", one_estrellas1_5);
            PlayerPrefs.SetInt("one_estrellas1_6", one_estrellas1_6);
            PlayerPrefs.SetInt("one_estrellas1_7", one_estrellas1_7);
            PlayerPrefs.SetInt("one_estrellas1_8", one_estrellas1_8);
            PlayerPrefs.SetInt("one_estrellas1_9", one_estrellas1_9);
            PlayerPrefs.SetInt("one_estrellas1_10", one_estrellas1_10);
            PlayerPrefs.SetInt("one_estrellas1_11", one_estrellas1_11);
            PlayerPrefs.SetInt("one_estrellas1_12", one_estrellas1_12);
            //Estrellas de las fases de Estrellas Recolecta0
            PlayerPrefs.SetInt("one_estrellas2_1", one_estrellas2_1);
            PlayerPrefs.SetInt("one_estrellas2_2", one_estrellas2_2);
            PlayerPrefs.SetInt("one_estrellas2_3", one_estrellas2_3);
            PlayerPrefs.SetInt("one_estrellas2_4", one_estrellas2_4);
            PlayerPrefs.SetInt("one_estrellas2_5", one_estrellas2_5);
            PlayerPrefs.SetInt("one_estrellas2_6", one_estrellas2_6);
            PlayerPrefs.SetInt("one_estrellas2_7", one_estrellas2_7);
            PlayerPrefs.SetInt("one_estrellas2_8", one_estrellas2_8);
            PlayerPrefs.SetInt("one_estrellas2_9", one_estrellas2_9);
            PlayerPrefs.SetInt("one_estrellas2_10", one_estrellas2_10);
            PlayerPrefs.SetInt("one_estrellas2_11", one_estrellas2_11);
            PlayerPrefs.SetInt("one_estrellas2_12", one_estrellas2_12);
            //Estrellas de las fases de Estrellas Recolecta1Tapar
            PlayerPrefs.SetInt("one_estrellas3_1", one_estrellas3_1);
            PlayerPrefs.SetInt("one_estrellas3_2", one_estrellas3_2);
            PlayerPrefs.SetInt("one_estrellas3_3", one_estrellas3_3);
            PlayerPrefs.SetInt("one_estrellas3_4", one_estrellas3_4);
            PlayerPrefs.SetInt("one_estrellas3_5", one_estrellas3_5);
            PlayerPrefs.SetInt("one_estrellas3_6", one_estrellas3_6);
            PlayerPrefs.SetInt("one_estrellas3_7", one_estrellas3_7);
            PlayerPrefs.SetInt("one_estrellas3_8", one_estrellas3_8);
            PlayerPrefs.SetInt("one_estrellas3_9", one_estrellas3_9);
            PlayerPrefs.SetInt("one_estrellas3_10", one_estrellas3_10);
            PlayerPrefs.SetInt("one_estrellas3_11", one_estrellas3_11);
            PlayerPrefs.SetInt("one_estrellas3_12", one_estrellas3_12);

            // Groups 7, 8 and 9 have six entries each, while groups 1, 2 and 3 have twelve. No
            // star group numbered 4, 5 or 6 is written by this method.
            PlayerPrefs.SetInt("one_estrellas7_1", one_estrellas7_1);
            PlayerPrefs.SetInt("one_estrellas7_2", one_estrellas7_2);
            PlayerPrefs.SetInt("one_estrellas7_3", one_estrellas7_3);
            PlayerPrefs.SetInt("one_estrellas7_4", one_estrellas7_4);
            PlayerPrefs.SetInt("one_estrellas7_5", one_estrellas7_5);
            PlayerPrefs.SetInt("one_estrellas7_6", one_estrellas7_6);


            //Estrellas de las fases de Estrellas Recolecta1Right
            PlayerPrefs.SetInt("one_estrellas8_1", one_estrellas8_1);
            PlayerPrefs.SetInt("one_estrellas8_2", one_estrellas8_2);
            PlayerPrefs.SetInt("one_estrellas8_3", one_estrellas8_3);
            PlayerPrefs.SetInt("one_estrellas8_4", one_estrellas8_4);
            PlayerPrefs.SetInt("one_estrellas8_5", one_estrellas8_5);
            PlayerPrefs.SetInt("one_estrellas8_6", one_estrellas8_6);
 
            //Estrellas de las fases de Estrellas Recolecta2control
            PlayerPrefs.SetInt("one_estrellas9_1", one_estrellas9_1);
            PlayerPrefs.SetInt("one_estrellas9_2", one_estrellas9_2);
            PlayerPrefs.SetInt("one_estrellas9_3", one_estrellas9_3);
            PlayerPrefs.SetInt("one_estrellas9_4", one_estrellas9_4);
            PlayerPrefs.SetInt("one_estrellas9_5", one_estrellas9_5);
            PlayerPrefs.SetInt("one_estrellas9_6", one_estrellas9_6);


            //Items
            PlayerPrefs.SetInt("one_imanes", one_imanes);
            // Like the stars, item counts are saved from the fields as they stand, since nothing
            // in this method assigns them.
            PlayerPrefs.SetInt("one_jetpack", one_jetpack);
            PlayerPrefs.SetInt("one_goma", one_goma);
            PlayerPrefs.SetInt("one_zapatillas", one_zapatillas);
            PlayerPrefs.SetInt("one_inmunidad", one_inmunidad);

        }
        else if (slot == 2) 
        {
            // Slot 2's tutorial keys are listed apart from slot 1's. A new tutorial flag needs its
            // own delete in each branch to be reset for both slots.
            PlayerPrefs.DeleteKey("tutorialtap_2");
            PlayerPrefs.DeleteKey("tutorialtap_22");
            PlayerPrefs.DeleteKey("tutorialjump_2");
            PlayerPrefs.DeleteKey("tutorial1_2");
            PlayerPrefs.DeleteKey("tutorial2_2");
            PlayerPrefs.DeleteKey("multiIniciado");
            //Aparecermensaje
            PlayerPrefs.DeleteKey("two_Aparecermensajereto1");
            // The message, gameover and Terminado flags here use the two_ prefix, so clearing them
            // leaves slot 1's copies untouched.
            PlayerPrefs.DeleteKey("two_Aparecermensajereto2");
            PlayerPrefs.DeleteKey("two_gameover");
            PlayerPrefs.DeleteKey("two_Terminado1");
            PlayerPrefs.DeleteKey("two_Terminado2");
            PlayerPrefs.DeleteKey("two_Terminado3");
            PlayerPrefs.DeleteKey("two_Terminado4");
            PlayerPrefs.DeleteKey("two_Terminado5");
            PlayerPrefs.DeleteKey("two_Terminado6");
            PlayerPrefs.DeleteKey("two_Terminado7");



            // ultimoslot becomes 2 here, so the final write records slot 2 as the last slot
            // started.
            ultimoslot = 2;
            two_NivelesSuperados = 0;
            // Uses the same age brackets as slot 1, read from two_edad. The numbers live in their
            // own copy of the table, so a change to slot 1's starting levels does not reach this
            // slot. For example, two_edad = 12 gives suma 23, resta 25, divi 12, multi 14,
            // identifica 21, series 12 and memory 20.
            if (two_edad <= 4)
            {

                //Pone todos los niveles a 1
                two_nivelsuma = 1;
                two_nivelresta = 1;
                two_niveldivi = 1;
                two_nivelmulti = 1;
                two_nivelidentifica = 1;
                two_nivelseries = 1;
                two_nivelmemory = 1;
                two_nivelcuenta = 1;
                two_nivelsumacuenta = 1;
                //Pque parta de 0 monedas
                two_monedas = 0;
                //Para que no tenga balas
                two_municion = 0;

                two_sacapuntas = 1;
            }
            else if (two_edad == 5)
            {
                two_nivelsuma = 4;
                two_nivelresta = 4;
                two_niveldivi = 1;
                two_nivelmulti = 1;
                two_nivelidentifica = 5;
                two_nivelseries = 3;
                two_nivelmemory = 2;
                two_nivelcuenta = 3;
                two_nivelsumacuenta = 3;
                //Pque parta de 0 monedas
                two_monedas = 0;
                //Para que no tenga balas
                two_municion = 0;
                two_sacapuntas = 1;
            }
            else if (two_edad == 6)
            {
                two_nivelsuma = 12;
                two_nivelresta = 12;
                two_niveldivi = 1;
                two_nivelmulti = 1;
                two_nivelidentifica = 9;
                two_nivelseries = 5;
                two_nivelmemory = 7;
                // Here too cuenta and sumacuenta share one value per bracket; at age 6 both start
                // at 8.
                two_nivelcuenta = 8;
                two_nivelsumacuenta = 8;
                //Pque parta de 0 monedas
                two_monedas = 0;
                //Para que no tenga balas
                two_municion = 0;
                two_sacapuntas = 1;
            }
            else if (two_edad == 7)
            {
                two_nivelsuma = 14;
                two_nivelresta = 14;
                two_niveldivi = 1;
                two_nivelmulti = 1;
                two_nivelidentifica = 11;
                two_nivelseries = 7;
                two_nivelmemory = 10;
                two_nivelcuenta = 11;
                two_nivelsumacuenta = 11;
                //Pque parta de 0 monedas
                two_monedas = 0;
                //Para que no tenga balas
                two_municion = 0;
                two_sacapuntas = 1;
            }
            else if (two_edad == 8)
            {
                two_nivelsuma = 15;
                two_nivelresta = 17;
                two_niveldivi = 1;
                two_nivelmulti = 1;
                two_nivelidentifica = 13;
                two_nivelseries = 9;
                two_nivelmemory = 12;
                two_nivelcuenta = 13;
                two_nivelsumacuenta = 13;
                //Pque parta de 0 monedas
                two_monedas = 0;
                //Para que no tenga balas
                two_municion = 0;
                two_sacapuntas = 1;
            }
            else if (two_edad == 9)
            {
                two_nivelsuma = 17;
                two_nivelresta = 19;
                // As in slot 1, division and multiplication first leave level 1 at age 9.
                two_niveldivi = 4;
                two_nivelmulti = 6;
                two_nivelidentifica = 15;
                two_nivelseries = 10;
                two_nivelmemory = 14;
                two_nivelcuenta = 15;
                two_nivelsumacuenta = 15;
                //Pque parta de 0 monedas
                two_monedas = 0;
                //Para que no tenga balas
                two_municion = 0;
                two_sacapuntas = 1;
            }
            else if (two_edad == 10)
            {
                two_nivelsuma = 19;
                two_nivelresta = 21;
                two_niveldivi = 8;
                two_nivelmulti = 10;
                two_nivelidentifica = 17;
                two_nivelseries = 10;
                two_nivelmemory = 16;
                two_nivelcuenta = 17;
                two_nivelsumacuenta = 17;
                //Pque parta de 0 monedas
                two_monedas = 0;
                //Para que no tenga balas
                two_municion = 0;
                two_sacapuntas = 1;
            }
            else if (two_edad == 11)
            {
                two_nivelsuma = 21;
                two_nivelresta = 23;
                two_niveldivi = 10;
                two_nivelmulti = 12;
                two_nivelidentifica = 19;
                two_nivelseries = 10;
                two_nivelmemory = 18;
                two_nivelcuenta = 19;
                two_nivelsumacuenta = 19;
                //Pque parta de 0 monedas
                two_monedas = 0;
                //Para que no tenga balas
                two_municion = 0;
                two_sacapuntas = 1;
            }
            else if (two_edad == 12)
            {
                two_nivelsuma = 23;
                two_nivelresta = 25;
                two_niveldivi = 12;
                two_nivelmulti = 14;
                two_nivelidentifica = 21;
                two_nivelseries = 12;
                two_nivelmemory = 20;
                two_nivelcuenta = 21;
                two_nivelsumacuenta = 21;
                //Pque parta de 0 monedas
                two_monedas = 0;
                //Para que no tenga balas
                two_municion = 0;
                two_sacapuntas = 1;
            }
            else if (two_edad > 12)
            {
                // Like slot 1's top bracket, this catches every age above 12 that the earlier
                // tests did not match.
                two_nivelsuma = 25;
                two_nivelresta = 27;
                two_niveldivi = 14;
                two_nivelmulti = 16;
                two_nivelidentifica = 23;
                two_nivelseries = 12;
                two_nivelmemory = 22;
                two_nivelcuenta = 23;
                two_nivelsumacuenta = 23;
                //Pque parta de 0 monedas
                two_monedas = 0;
                //Para que no tenga balas
                two_municion = 0;
                two_sacapuntas = 1;
            }
            //Ultimo Slot
            PlayerPrefs.SetInt("ultimoslot", ultimoslot);

            //Edad
            PlayerPrefs.SetInt("two_edad", two_edad);
            //Niveles
            PlayerPrefs.SetInt("two_nivelsuma", two_nivelsuma);
            // Each SetInt stands alone, so the order of these writes does not change what gets
            // saved.
            PlayerPrefs.SetInt("two_nivelresta", two_nivelresta);
            PlayerPrefs.SetInt("two_nivelmulti", two_nivelmulti);
            PlayerPrefs.SetInt("two_nivelidentifica", two_nivelidentifica);
            PlayerPrefs.SetInt("two_niveldivi", two_niveldivi);
            PlayerPrefs.SetInt("two_nivelseries", two_nivelseries);
            PlayerPrefs.SetInt("two_nivelmemory", two_nivelmemory);
            PlayerPrefs.SetInt("two_nivelcuenta", two_nivelcuenta);
            PlayerPrefs.SetInt("two_nivelsumacuenta", two_nivelsumacuenta);
            // two_NivelesSuperados is saved as the 0 set at the start of this branch.
            PlayerPrefs.SetInt("two_NivelesSuperados", two_NivelesSuperados);

            //Monedas
            PlayerPrefs.SetInt("two_monedas", two_monedas);
            //Balas
            PlayerPrefs.SetInt("two_municion", two_municion);
            PlayerPrefs.SetInt("two_sacapuntas", two_sacapuntas);

            //Estrellas de las fases de Estrellas Recolecta normal
            PlayerPrefs.SetInt("two_estrellas1_1", two_estrellas1_1);
            PlayerPrefs.SetInt("two_estrellas1_2", two_estrellas1_2);
            PlayerPrefs.SetInt("two_estrellas1_3", two_estrellas1_3);
            PlayerPrefs.SetInt("two_estrellas1_4", two_estrellas1_4);
            PlayerPrefs.SetInt("two_estrellas1_5", two_estrellas1_5);
            PlayerPrefs.SetInt("two_estrellas1_6", two_estrellas1_6);
            PlayerPrefs.SetInt("two_estrellas1_7", two_estrellas1_7);
            PlayerPrefs.SetInt("two_estrellas1_8", two_estrellas1_8);
            PlayerPrefs.SetInt("two_estrellas1_9", two_estrellas1_9);
            PlayerPrefs.SetInt("two_estrellas1_10", two_estrellas1_10);
            PlayerPrefs.SetInt("two_estrellas1_11", two_estrellas1_11);
            PlayerPrefs.SetInt("two_estrellas1_12", two_estrellas1_12);
            //Estrellas de las fases de Estrellas Recolecta0
            PlayerPrefs.SetInt("two_estrellas2_1", two_estrellas2_1);
            PlayerPrefs.SetInt("two_estrellas2_2", two_estrellas2_2);
            PlayerPrefs.SetInt("two_estrellas2_3", two_estrellas2_3);
            PlayerPrefs.SetInt("two_estrellas2_4", two_estrellas2_4);
            PlayerPrefs.SetInt("two_estrellas2_5", two_estrellas2_5);
            PlayerPrefs.SetInt("two_estrellas2_6", two_estrellas2_6);
            PlayerPrefs.SetInt("two_estrellas2_7", two_estrellas2_7);
            PlayerPrefs.SetInt("two_estrellas2_8", two_estrellas2_8);
            PlayerPrefs.SetInt("two_estrellas2_9", two_estrellas2_9);
            PlayerPrefs.SetInt("two_estrellas2_10", two_estrellas2_10);
            PlayerPrefs.SetInt("two_estrellas2_11", two_estrellas2_11);
            PlayerPrefs.SetInt("two_estrellas2_12", two_estrellas2_12);
            //Estrellas de las fases de Estrellas Recolecta1Tapar
            PlayerPrefs.SetInt("two_estrellas3_1", two_estrellas3_1);
            PlayerPrefs.SetInt("two_estrellas3_2", two_estrellas3_2);
            PlayerPrefs.SetInt("two_estrellas3_3", two_estrellas3_3);
            PlayerPrefs.SetInt("two_estrellas3_4", two_estrellas3_4);
            PlayerPrefs.SetInt("two_estrellas3_5", two_estrellas3_5);
            PlayerPrefs.SetInt("two_estrellas3_6", two_estrellas3_6);
            PlayerPrefs.SetInt("two_estrellas3_7", two_estrellas3_7);
            PlayerPrefs.SetInt("two_estrellas3_8", two_estrellas3_8);
            PlayerPrefs.SetInt("two_estrellas3_9", two_estrellas3_9);
            PlayerPrefs.SetInt("two_estrellas3_10", two_estrellas3_10);
            PlayerPrefs.SetInt("two_estrellas3_11", two_estrellas3_11);
            PlayerPrefs.SetInt("two_estrellas3_12", two_estrellas3_12);

            // Group 7 and the groups after it hold six entries each here as well.
            PlayerPrefs.SetInt("two_estrellas7_1", two_estrellas7_1);
            PlayerPrefs.SetInt("two_estrellas7_2", two_estrellas7_2);
            PlayerPrefs.SetInt("two_estrellas7_3", two_estrellas7_3);
            PlayerPrefs.SetInt("two_estrellas7_4", two_estrellas7_4);
            PlayerPrefs.SetInt("two_estrellas7_5", two_estrellas7_5);
            PlayerPrefs.SetInt("two_estrellas7_6", two_estrellas7_6);


            //Estrellas de las fases de Estrellas Recolecta1Right
            PlayerPrefs.SetInt("two_estrellas8_1", two_estrellas8_1);
            PlayerPrefs.SetInt("two_estrellas8_2", two_estrellas8_2);
            PlayerPrefs.SetInt("two_estrellas8_3", two_estrellas8_3);
            PlayerPrefs.SetInt("two_estrellas8_4", two_estrellas8_4);
            PlayerPrefs.SetInt("two_estrellas8_5", two_estrellas8_5);
            PlayerPrefs.SetInt("two_estrellas8_6", two_estrellas8_6);

            //Estrellas de las fases de Estrellas Recolecta2control
            PlayerPrefs.SetInt("two_estrellas9_1", two_estrellas9_1);
            PlayerPrefs.SetInt("two_estrellas9_2", two_estrellas9_2);
            PlayerPrefs.SetInt("two_estrellas9_3", two_estrellas9_3);
            PlayerPrefs.SetInt("two_estrellas9_4", two_estrellas9_4);
            PlayerPrefs.SetInt("two_estrellas9_5", two_estrellas9_5);
            PlayerPrefs.SetInt("two_estrellas9_6", two_estrellas9_6);
            //Items

            PlayerPrefs.SetInt("two_imanes", two_imanes);
            // Items are saved as the fields already hold them, with no reset in this method.
            PlayerPrefs.SetInt("two_jetpack", two_jetpack);
            PlayerPrefs.SetInt("two_goma", two_goma);
            PlayerPrefs.SetInt("two_zapatillas", two_zapatillas);
            PlayerPrefs.SetInt("two_inmunidad", two_inmunidad);

        }
        // Runs for every slot value. After either branch it repeats the ultimoslot write already
        // made. If slot is neither 1 nor 2, it stores whatever ultimoslot held before the call.
        PlayerPrefs.SetInt("ultimoslot",ultimoslot);
        // PlayerPrefs keeps changes in memory until it saves or the application quits. Calling
        // Save here writes the reset to storage at once, so a crash afterwards cannot lose it.
        PlayerPrefs.Save();
    }
}
