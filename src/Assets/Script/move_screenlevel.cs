using UnityEngine;
using System.Collections;

/// <summary>
/// OnMouseDown, OnMouseDrag and OnMouseUp only fire on an object with a collider, so the mesh
/// collider is required.
/// </summary>
[RequireComponent (typeof(MeshCollider))]

public class move_screenlevel : MonoBehaviour {
  
    private Vector3 screenPoint;           
    private Vector3 offset;                
    public bool mover;
    private float positionAnteriorX;
    private Vector3 startPoint;
    private Vector3 endPoint;
    private float diferencia;
    private float startTime;
    private float damping= 12f; //Amortiguación
    private float duration= 0.45f; //Duracion del movimiento de slide
    public bool permisomover_niveles= true; 
   
    void OnMouseDown() { //Al tocar la pantalla...
        mover=false; 
        screenPoint= Camera.main.WorldToScreenPoint(gameObject.transform.position);
        // The offset keeps the grabbed point under the pointer. Y and z come from the object's own
        // screen point, so only the pointer's x is followed.
        offset= gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, screenPoint.y, screenPoint.z));
            //Calcula la posicion a la que debe de moverse el objeto...
    }
 
 
   void OnMouseDrag() {  //Durante la pulsación...
       Vector3 curScreenPoint= new Vector3(Input.mousePosition.x, screenPoint.y, screenPoint.z);
       Vector3 dest = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
       // This eases toward the pointer instead of snapping. At 60 fps, 1/60 * 12 = 0.2, so each
       // frame closes a fifth of the gap.
       transform.position = Vector3.Lerp(transform.position, dest, Time.deltaTime * damping); //Ajusta el temblor del movimiento
       //Asigna la posición del objeto siguiendo el dedo... 
   }

    void OnMouseUp(){ //Al salir....
        permisomover_niveles= true; 
            StartCoroutine(MoverAPosder(0f)); //Da permiso para que todos los niveles se coloquen en su sitio
    }

  IEnumerator ComprobarMove (float DelayTime){

	while(true){
     yield return new WaitForSeconds(DelayTime);
     // This is sampled every DelayTime seconds (0.3 from Start), so it lags the live position by
     // up to that long.
     positionAnteriorX= transform.position.x; //Cada DelayTime segundos actualiza la posición en la que se estuvo
 
	}
  }

    IEnumerator DevolverFalse(float timing){
     yield return new WaitForSeconds(timing);
        mover=false;
        screenPoint= Camera.main.WorldToScreenPoint(gameObject.transform.position);
        offset= gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, screenPoint.y, screenPoint.z));
    }
  
    IEnumerator MoverAPosder(float timing){ //Mueve la pantalla hasta su posición adecuada (Niveles a 1)
     yield return new WaitForSeconds(timing);
       startTime = Time.time; //En qué tiempo comienza el evento...
       startPoint= transform.position; //El Vector3 en donde comienza
       Debug.Log("positionAnterioX = " + positionAnteriorX);
       Debug.Log("Transform.positionx = " + transform.position.x);
       diferencia = positionAnteriorX - transform.position.x; //ASigna la diferencia de donde se ha movido
       Debug.Log("Diferencia = " + diferencia );
       // The target carries on in the drag direction, 3.5 times farther. Example: previous x 2 and
       // current x 0 give diferencia 2, so endPoint x = 0 - 7 = -7.
       endPoint = new Vector3(startPoint.x - diferencia*3.5f, startPoint.y, startPoint.z);
       Debug.Log("menor");
       mover=true; //hasta terminar con el pulso
       // mover stays true for only 0.25 s of the 0.45 s slide, so about 56% of the way is covered
       // before DevolverFalse stops it.
       StartCoroutine(DevolverFalse(0.25f));

       
    }

	void Start () {
		StartCoroutine(ComprobarMove(0.3f)); //En el start comprueba la posición x anterior
		
	}
	

	void Update () {
 	if (mover){ //Al soltar, va a la posición

		// The trigger values differ from the targets. Past 18.3 the target becomes 18.2, and below
		// -20 it becomes -19.5. Either one replaces the extrapolated endPoint.
		if (this.transform.position.x > 18.3f){ //No va más allá del 18.2
             endPoint = new Vector3(18.2f, startPoint.y, startPoint.z);
        }else if (this.transform.position.x < -20f){ //No va más allá del -19.5
             endPoint = new Vector3(-19.5f, startPoint.y, startPoint.z);
        }

       // t = elapsed / 0.45. Lerp clamps t at 1, so the object rests on endPoint once the time is
       // up.
       transform.position = Vector3.Lerp(startPoint, endPoint, (Time.time - startTime) / duration);

 	}
    

	
	}
}
