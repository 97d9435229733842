/*
 * Shows one of eleven bar objects as a progress meter, chosen from the percentage that
 * IaDivi.GetaciertosConseguidos makes of the target read once from Divi_nivel. Start finds the
 * bars and both components by scene name, replacing whatever the inspector held in these fields.
 * Update then recomputes the percentage every frame. The matching band enables one bar renderer
 * and disables the other ten.
 */
using UnityEngine;

public class anima_divi : MonoBehaviour {

    
    private SpriteAnimation2 spriteAnimation;
    /// <summary>
    /// Filled in Start from objects named "barra0" to "barra10". Barra0 stands for zero progress,
    /// and each BarraN for a percentage up to N times ten.
    /// </summary>
    public GameObject Barra0;
    public GameObject Barra1;
    public GameObject Barra2;
    public GameObject Barra3;
    public GameObject Barra4;
    public GameObject Barra5;
    public GameObject Barra6;
    public GameObject Barra7;
    public GameObject Barra8;
    public GameObject Barra9;
    public GameObject Barra10;
    
    /// <summary>
    /// Scene object that must carry both the IaDivi and the Divi_nivel component read by this
    /// meter.
    /// </summary>
    public GameObject iagame;
    public IaDivi iadivi;
    public Divi_nivel niveldeDivi;

    /// <summary>
    /// Holds the current count polled every frame, the target read once in Start, and the
    /// percentage derived from them. All three are public, so they show live in the inspector.
    /// </summary>
    public int AciertosConseguidos;
    public int AciertosAconseguir;
    public float PorcentajeAciertos;
    
    
    void Start()
    {
        // GameObject.Find only returns active objects, so every bar must be active when Start
        // runs. The bars are later hidden by disabling their renderers, not the objects, so they
        // stay findable.
        Barra0 = GameObject.Find("barra0");
        Barra1 = GameObject.Find("barra1");
        Barra2 = GameObject.Find("barra2");
        Barra3 = GameObject.Find("barra3");
        Barra4 = GameObject.Find("barra4");
        Barra5 = GameObject.Find("barra5");
        Barra6 = GameObject.Find("barra6");
        Barra7 = GameObject.Find("barra7");
        Barra8 = GameObject.Find("barra8");
        Barra9 = GameObject.Find("barra9");
        Barra10 = GameObject.Find("barra10");

        iagame = GameObject.Find("IaGame");
        // Update dereferences iadivi and uses the cached target, so it depends on Start having run
        // first, which Unity guarantees for the same component.
        iadivi = iagame.GetComponent<IaDivi>();
        niveldeDivi = iagame.GetComponent<Divi_nivel>();
        // The target is cached once here, so a change to it after Start is not reflected in the
        // meter.
        AciertosAconseguir = niveldeDivi.GetAciertosAconseguir();

    }


    void Update()
    {
        
        // The count is polled each frame rather than pushed, so the meter follows it without any
        // event wiring. Both values are ints, and the cast to float below keeps the division from
        // truncating to 0.
        AciertosConseguidos = iadivi.GetaciertosConseguidos();
        // Worked example: 3 of 7 gives 3/7*100 = 42.857..., which fails every test up to 40 and
        // matches "<= 50", so Barra5 is shown. A target of 0 gives NaN or infinity here, as does
        // any percentage above 100 on the upper side. In those cases no branch matches and the
        // bars keep their previous state.
        PorcentajeAciertos = ((float)AciertosConseguidos / AciertosAconseguir) * 100;


        // Exact float comparison: only a count of exactly 0 shows Barra0. Any positive fraction,
        // however small, already falls into the next band.
        if( PorcentajeAciertos == 0)
        {

            Barra0.GetComponent<Renderer>().enabled = true;
            Barra1.GetComponent<Renderer>().enabled = false;
            Barra2.GetComponent<Renderer>().enabled = false;
            Barra3.GetComponent<Renderer>().enabled = false;
            Barra4.GetComponent<Renderer>().enabled = false;
            Barra5.GetComponent<Renderer>().enabled = false;
            Barra6.GetComponent<Renderer>().enabled = false;
            Barra7.GetComponent<Renderer>().enabled = false;
            Barra8.GetComponent<Renderer>().enabled = false;
            Barra9.GetComponent<Renderer>().enabled = false;
            Barra10.GetComponent<Renderer>().enabled = false;
        }
        else if(PorcentajeAciertos <= 10)
        {

            // Each band is closed at the top: exactly 10 still shows Barra1, while 10.01 moves to
            // Barra2. The bar index is therefore the percentage rounded up to the next multiple of
            // ten, divided by ten.
            Barra0.GetComponent<Renderer>().enabled = false;
            Barra1.GetComponent<Renderer>().enabled = true;
            Barra2.GetComponent<Renderer>().enabled = false;
            Barra3.GetComponent<Renderer>().enabled = false;
            Barra4.GetComponent<Renderer>().enabled = false;
            Barra5.GetComponent<Renderer>().enabled = false;
            Barra6.GetComponent<Renderer>().enabled = false;
            Barra7.GetComponent<Renderer>().enabled = false;
            Barra8.GetComponent<Renderer>().enabled = false;
            Barra9.GetComponent<Renderer>().enabled = false;
            Barra10.GetComponent<Renderer>().enabled = false;

        }
        else if(PorcentajeAciertos <= 20)
        {

            Barra0.GetComponent<Renderer>().enabled = false;
            Barra1.GetComponent<Renderer>().enabled = false;
            Barra2.GetComponent<Renderer>().enabled = true;
            Barra3.GetComponent<Renderer>().enabled = false;
            Barra4.GetComponent<Renderer>().enabled = false;
            Barra5.GetComponent<Renderer>().enabled = false;
            Barra6.GetComponent<Renderer>().enabled = false;
            Barra7.GetComponent<Renderer>().enabled = false;
            Barra8.GetComponent<Renderer>().enabled = false;
            Barra9.GetComponent<Renderer>().enabled = false;
            Barra10.GetComponent<Renderer>().enabled = false;

        }
        else if(PorcentajeAciertos <= 30)
        {

            Barra0.GetComponent<Renderer>().enabled = false;
            Barra1.GetComponent<Renderer>().enabled = false;
            Barra2.GetComponent<Renderer>().enabled = false;
            Barra3.GetComponent<Renderer>().enabled = true;
            Barra4.GetComponent<Renderer>().enabled = false;
            Barra5.GetComponent<Renderer>().enabled = false;
            Barra6.GetComponent<Renderer>().enabled = false;
            Barra7.GetComponent<Renderer>().enabled = false;
            Barra8.GetComponent<Renderer>().enabled = false;
            Barra9.GetComponent<Renderer>().enabled = false;
            Barra10.GetComponent<Renderer>().enabled = false;

        }
        else if(PorcentajeAciertos <= 40)
        {

            Barra0.GetComponent<Renderer>().enabled = false;
            Barra1.GetComponent<Renderer>().enabled = false;
            Barra2.GetComponent<Renderer>().enabled = false;
            Barra3.GetComponent<Renderer>().enabled = false;
            Barra4.GetComponent<Renderer>().enabled = true;
            Barra5.GetComponent<Renderer>().enabled = false;
            Barra6.GetComponent<Renderer>().enabled = false;
            Barra7.GetComponent<Renderer>().enabled = false;
            Barra8.GetComponent<Renderer>().enabled = false;
            Barra9.GetComponent<Renderer>().enabled = false;
            Barra10.GetComponent<Renderer>().enabled = false;

        }
        else if(PorcentajeAciertos <= 50)
        {

            Barra0.GetComponent<Renderer>().enabled = false;
            Barra1.GetComponent<Renderer>().enabled = false;
            Barra2.GetComponent<Renderer>().enabled = false;
            Barra3.GetComponent<Renderer>().enabled = false;
            Barra4.GetComponent<Renderer>().enabled = false;
            Barra5.GetComponent<Renderer>().enabled = true;
            Barra6.GetComponent<Renderer>().enabled = false;
            Barra7.GetComponent<Renderer>().enabled = false;
            Barra8.GetComponent<Renderer>().enabled = false;
            Barra9.GetComponent<Renderer>().enabled = false;
            Barra10.GetComponent<Renderer>().enabled = false;

        }
        else if(PorcentajeAciertos <= 60)
        {

            Barra0.GetComponent<Renderer>().enabled = false;
            Barra1.GetComponent<Renderer>().enabled = false;
            Barra2.GetComponent<Renderer>().enabled = false;
            Barra3.GetComponent<Renderer>().enabled = false;
            Barra4.GetComponent<Renderer>().enabled = false;
            Barra5.GetComponent<Renderer>().enabled = false;
            Barra6.GetComponent<Renderer>().enabled = true;
            Barra7.GetComponent<Renderer>().enabled = false;
            Barra8.GetComponent<Renderer>().enabled = false;
            Barra9.GetComponent<Renderer>().enabled = false;
            Barra10.GetComponent<Renderer>().enabled = false;

        }
        else if(PorcentajeAciertos <= 70)
        {

            Barra0.GetComponent<Renderer>().enabled = false;
            Barra1.GetComponent<Renderer>().enabled = false;
            Barra2.GetComponent<Renderer>().enabled = false;
            Barra3.GetComponent<Renderer>().enabled = false;
            Barra4.GetComponent<Renderer>().enabled = false;
            Barra5.GetComponent<Renderer>().enabled = false;
            Barra6.GetComponent<Renderer>().enabled = false;
            Barra7.GetComponent<Renderer>().enabled = true;
            Barra8.GetComponent<Renderer>().enabled = false;
            Barra9.GetComponent<Renderer>().enabled = false;
            Barra10.GetComponent<Renderer>().enabled = false;

        }
        else if(PorcentajeAciertos <= 80)
        {

            Barra0.GetComponent<Renderer>().enabled = false;
            Barra1.GetComponent<Renderer>().enabled = false;
            Barra2.GetComponent<Renderer>().enabled = false;
            Barra3.GetComponent<Renderer>().enabled = false;
            Barra4.GetComponent<Renderer>().enabled = false;
            Barra5.GetComponent<Renderer>().enabled = false;
            Barra6.GetComponent<Renderer>().enabled = false;
            Barra7.GetComponent<Renderer>().enabled = false;
            Barra8.GetComponent<Renderer>().enabled = true;
            Barra9.GetComponent<Renderer>().enabled = false;
            Barra10.GetComponent<Renderer>().enabled = false;

        }
        else if(PorcentajeAciertos <= 90)
        {

            Barra0.GetComponent<Renderer>().enabled = false;
            Barra1.GetComponent<Renderer>().enabled = false;
            Barra2.GetComponent<Renderer>().enabled = false;
            Barra3.GetComponent<Renderer>().enabled = false;
            Barra4.GetComponent<Renderer>().enabled = false;
            Barra5.GetComponent<Renderer>().enabled = false;
            Barra6.GetComponent<Renderer>().enabled = false;
            Barra7.GetComponent<Renderer>().enabled = false;
            Barra8.GetComponent<Renderer>().enabled = false;
            Barra9.GetComponent<Renderer>().enabled = true;
            Barra10.GetComponent<Renderer>().enabled = false;

        }
        else if(PorcentajeAciertos <= 100)
        {

            Barra0.GetComponent<Renderer>().enabled = false;
            Barra1.GetComponent<Renderer>().enabled = false;
            Barra2.GetComponent<Renderer>().enabled = false;
            Barra3.GetComponent<Renderer>().enabled = false;
            Barra4.GetComponent<Renderer>().enabled = false;
            Barra5.GetComponent<Renderer>().enabled = false;
            Barra6.GetComponent<Renderer>().enabled = false;
            Barra7.GetComponent<Renderer>().enabled = false;
            Barra8.GetComponent<Renderer>().enabled = false;
            Barra9.GetComponent<Renderer>().enabled = false;
            // Reached for percentages above 90 up to 100, so reaching the target exactly shows the
            // full bar.
            Barra10.GetComponent<Renderer>().enabled = true;

        }
        

    }
}
