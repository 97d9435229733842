/*
 * Counts coins dropped into this object's trigger and puts a new draggable item back in place
 * after each one. OnTriggerEnter reports a tagged coin to the shared interface, hides that coin,
 * plays two particle effects and closes the lid. Recolocar then spawns a replacement one second
 * later at the position the first item had when Start ran. The permisosumar flag blocks counting
 * until that replacement exists.
 */
using System.Collections;
using UnityEngine;

public class detector_monedas_sumacuenta : MonoBehaviour
{
    public Dragable_sumacuenta dragable_Script;
    public GameObject Ia_gameobject;//va a buscar la interfaz
    public Script_IA_interfaz_sumacuenta Ia_interfaz; //script de la interfaz
    public GameObject _nuevaLlave;
    private Vector3 _posicionllave;
    public GameObject _primerallave;
    public bool permisosumar = true;
    private GameObject tapa_cofre;
    private Animar_tapa Script_abrirtapa;
    private ParticleSystem _fxMoneda;
    private ParticleSystem _fxMoneda2;
    // Use this for initialization
    void Start()
    {
        Ia_gameobject = GameObject.Find("IA_interfaz");// va a buscar la interfaz
        Ia_interfaz = Ia_gameobject.GetComponent<Script_IA_interfaz_sumacuenta>();// entra en el script de la interfaz
        _posicionllave = _primerallave.transform.position;
        tapa_cofre = GameObject.Find("tapa");
        Script_abrirtapa = tapa_cofre.GetComponent<Animar_tapa>();
        _fxMoneda = GameObject.Find("FX_Moneda").GetComponent<ParticleSystem>();
        _fxMoneda2 = GameObject.Find("FX_Moneda2").GetComponent<ParticleSystem>();
    }

    // Update is called once per frame
    void Update()
    {

    }
    private void OnTriggerEnter(Collider other)//detectar que está dentro del trigger
    {
        if (other.gameObject.tag == "moneda")
        {
            dragable_Script = other.gameObject.GetComponent<Dragable_sumacuenta>();

            // While a replacement is pending, any further coin entering the trigger is ignored: it
            // is neither counted nor hidden.
            if (permisosumar)
            {
                permisosumar = false; 
                Ia_interfaz.AumentarMoneda();
                StartCoroutine(Recolocar(1f));
                _fxMoneda.Play();
                _fxMoneda2.Play();
                // The coin is hidden and its sphere collider switched off instead of being
                // destroyed, so that collider cannot enter the trigger again.
                other.gameObject.GetComponent<SphereCollider>().enabled = false;
                other.gameObject.GetComponent<MeshRenderer>().enabled = false;

                Script_abrirtapa.ToClose();
            }
        }

    }
    IEnumerator Recolocar(float timing)
    {
        yield return new WaitForSeconds(timing);
        // The copy is parented to this object's parent and moved to the first item's starting
        // position, which was captured once in Start.
        GameObject llaveInstancia = Instantiate(_nuevaLlave, this.transform.parent);
        llaveInstancia.transform.position = _posicionllave;
        permisosumar = true;
    }
}
