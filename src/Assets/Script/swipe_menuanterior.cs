using UnityEngine;

/// <summary>
/// Same six-stop pager as swipe_menu, with the same stop values and the same 55-pixel swipe
/// threshold.
/// </summary>
public class swipe_menuanterior : MonoBehaviour {
	private float length;
    private bool SW;
    private Vector3 final;
    private Vector3 startpos;
    private Vector3 movepos;
    private Vector3 movepos3;
    private Vector3 screenPos;
    private Vector3 currentPos;
    private Vector3 currentScreenPos;
    private Vector3 offset;
    private Vector3 endpos;
    public bool startTouch;
    public float hitDistance;
    private Vector3 startTouchPos;
    private Vector3 startItemPosition;
    private Vector3 startPoint;
    // Posición de inicio del item (fondo)
    public bool tocado1;
    public bool tocado2;
    public float positionAnteriorX;
    public bool regularX;
    public float diferenciaX;
    public int positionactual;
    private Vector3 endPoint;
    public GameObject niveles;
    public float damping = 4.0f;
    //swipe by posiciones
    public float position1= 26.59f; //Posición en x
    public float position2= 12.5f;
    public float position3= -4.0f;
    public float position4= -20.0f;
    public float position5= -36.0f;
    public float position6= -50.0f;

    public Vector2 fingerPosStart;
    public Vector2 fingerPosEnd;
    public string cumple;

	void Start () {
       // Any phase outside 1..6 becomes stop 1, so endPoint is never left at its default zero
       // vector.
       positionactual= Singleton.GetInstance().FaseActual;
        if (positionactual== 1){
                endPoint= new Vector3(26.59f, -3.5f, 12.55f); //Posición en x
        }
        else if ( positionactual==2){
                endPoint= new Vector3(12.5f, -3.5f, 12.55f);
        }
        
        else if ( positionactual==3){
                endPoint= new Vector3(-4.0f, -3.5f, 12.55f);
        }
        else if ( positionactual==4){
                endPoint= new Vector3(-20f, -3.5f, 12.55f);
        }

        else if ( positionactual==5){
                endPoint= new Vector3(-36f, -3.5f, 12.55f);
        }

        else if ( positionactual==6){
                endPoint= new Vector3(-50f, -3.5f, 12.55f);
        }
        else{
                positionactual= 1;
                endPoint= new Vector3(26.59f, -3.5f, 12.55f);
        }
        
        Debug.Log("Positionactual " + positionactual);
      
	}


	void Update () {
        
      
		if (Input.touchCount == 1) {

            // Only a Began phase records the start x. The Ended check below compares against
            // whatever was last stored.
            if ( Input.GetTouch (0).phase == TouchPhase.Began) {
                 fingerPosStart = Input.GetTouch(0).position;
                 cumple = "start";
             } 

               if ( Input.GetTouch(0).phase == TouchPhase.Ended) {
                 fingerPosEnd = Input.GetTouch(0).position;
                 cumple = "end";
                 // Start minus end above 55 pixels, a leftward swipe, advances. Below -55 it
                 // retreats. Anything in between keeps the current stop.
                 if ((fingerPosStart.x - fingerPosEnd.x)> 55.0f) {
                     AvanzarPosition();
                 }

                 else if ((fingerPosStart.x - fingerPosEnd.x) < -55.0f) {
                     RetrocederPosition();
                 }
                else{
                    MantenerPosition();
                }
		     }

			Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
			RaycastHit hit;
			// Grabbing needs one touch on a "moveable" collider within 100 units. startTouch then
			// keeps hitDistance and startTouchPos fixed for the rest of the drag.
			if (Physics.Raycast(ray, out hit, 100) && hit.collider.tag == "moveable" && !startTouch) {
				hitDistance = hit.distance; // Distancia del objeto respecto a la cámara
				                                            // coge la distancia desde la cámara al objeto
												//para mover el objeto sólo en 2d usaremos 
												// esa distancia para mover el objeto sólo 2d
				// para saber la posición de inicio del evento 
				startTouchPos = Camera.main.ScreenToWorldPoint(new Vector3(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y,hitDistance));
                 //cambiando la tercera posición del vector3 no se movería,
                // de esta manera va mover el objeto
				startTouch = true;
			}
			if (startTouch) {
				Vector3 currentScreenToWorldPointPosition = Camera.main.ScreenToWorldPoint(new Vector3(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y,hitDistance));
                // igual que antes, calcula el vector, en base al toque
                // denuestro dedo y a la distancia del objeto en el plano 2D
                // un changeValue de esta dirección solo moverá tu objeto en 2d
                Vector3 currentPosition = transform.position;
                 // guardar la posición actual del objeto que se está moviendo
                // currentScreenToWorldPointPosition --> posición actual en 2D donde se toca la pantalla
                // para mover el fondo de la imagen   
                
                currentPosition.x = currentScreenToWorldPointPosition.x;
                // move x axis only - "-" es la parte que se mueve, la que está hacia la izquierda
				
                
				currentPosition.x = startItemPosition.x + (currentScreenToWorldPointPosition.x - startTouchPos.x);
                // mover en x sólo; sustituir por el tag de los elementos que se quieren mover -.-
				transform.position = currentPosition;
			}
		} else {
			// Also reached with two or more touches, which cancels the drag just as lifting the
			// finger does.
			startTouch = false;
            
			// Updated on every touch-free frame, so the next drag offset starts from the eased
			// resting position.
			startItemPosition = transform.position;
			startPoint = transform.position;
                // Re-lerping from the current position gives easing, not a fixed-time slide. At 60
                // fps about 6.7% of the gap is closed per frame.
                transform.position= Vector3.Lerp(startPoint, endPoint, Time.deltaTime * damping);
			               
		}
	}

    /// <summary>
    /// Stops 1 to 5 step forward. Stop 6 is the end, and a further advance is ignored.
    /// </summary>
    public void AvanzarPosition(){
        if (positionactual== 1){
            positionactual++;
             endPoint= new Vector3(12.5f, -3.5f, 12.55f); //Posición en x
        }
        else if ( positionactual==2){
            positionactual++;
             endPoint= new Vector3(-4f, -3.5f, 12.55f);
        }
        
        else if ( positionactual==3){
            positionactual++;
             endPoint= new Vector3(-20f, -3.5f, 12.55f);
        }
        else if ( positionactual==4){
            positionactual++;
             endPoint= new Vector3(-36f, -3.5f, 12.55f);
        }

        else if ( positionactual==5){
            positionactual++;
             endPoint= new Vector3(-50f, -3.5f, 12.55f);
        }
    }

    /// <summary>
    /// Stops 2 to 6 step back. Stop 1 is the start, and a further retreat is ignored.
    /// </summary>
    public void RetrocederPosition(){
        if (positionactual== 2){
            positionactual--;
             endPoint= new Vector3(26.59f, -3.5f, 12.55f); //Posición en x
        }
        else if ( positionactual==3){
            positionactual--;
             endPoint= new Vector3(12.5f, -3.5f, 12.55f);
        }
        
        else if ( positionactual==4){
            positionactual--;
             endPoint= new Vector3(-4f, -3.5f, 12.55f);
        }
        else if ( positionactual==5){
            positionactual--;
             endPoint= new Vector3(-20f, -3.5f, 12.55f);
        }

        else if ( positionactual==6){
            positionactual--;
             endPoint= new Vector3(-36f, -3.5f, 12.55f);
        }

    }

    /// <summary>
    /// Called after a swipe shorter than 55 pixels to settle back on the current stop. Values
    /// outside 1..6 leave endPoint unchanged.
    /// </summary>
    public void MantenerPosition(){
        if (positionactual== 1){
             endPoint= new Vector3(26.59f, -3.5f, 12.55f); //Posición en x
        }
        else if ( positionactual==2){
             endPoint= new Vector3(12.5f, -3.5f, 12.55f);
        }
        
        else if ( positionactual==3){
             endPoint= new Vector3(-4f, -3.5f, 12.55f);
        }
        else if ( positionactual==4){
             endPoint= new Vector3(-20f, -3.5f, 12.55f);
        }

        else if ( positionactual==5){
             endPoint= new Vector3(-36f, -3.5f, 12.55f);
        }

        else if ( positionactual==6){
             endPoint= new Vector3(-50f, -3.5f, 12.55f);
        }
    }
	
	
}
