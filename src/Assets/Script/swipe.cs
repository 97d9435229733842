/*
 * Drags this object sideways under one finger and, while no finger is down, eases it toward a
 * target. For 1.4 seconds after Start, the target is one of six fixed slots chosen by the value
 * Singleton returns for stageactual. After that, the object rests where it was dropped unless it
 * lies outside x from -20.2 to 23.6, in which case it is pulled back to that edge. Only x follows
 * the finger.
 */
using UnityEngine;
using System.Collections;

public class swipe : MonoBehaviour {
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
    /// <summary>
    /// Slot number 1 to 6, read from Singleton in Start. Any other value is reset to 1 on the first
    /// idle frame of the slot phase.
    /// </summary>
    public int positionactual;
    public int stageactual;
    private Vector3 endPoint;
    public GameObject niveles;
    public float damping = 4.0f; //Damping fase menu
    //swipe by posiciones
    public float position1= 23.6f; //Posición en x
    public float position2= 17.12f;
    public float position3= 7.0f;
    public float position4= -2.5f;
    public float position5= -11.9f;
    public float position6= -20.0f;
    /// <summary>
    /// Stays true only until iraPosicion ends, 1.4 seconds after Start. While it is true, each
    /// frame without exactly one touch pulls the object toward its slot, with y and z forced to the
    /// slot values.
    /// </summary>
    public bool Acolocar= true;
    

	void Start () {
		Input.simulateMouseWithTouches = true;
        positionactual= Singleton.GetInstance().GetSwipe_stage(stageactual);
        StartCoroutine(iraPosicion());
      
	}


	void Update () {
        
		// Exactly one touch drags. No touch, or two or more touches, fall to the else branch,
		// which ends the drag.
		if (Input.touchCount == 1) {
          
			Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
			RaycastHit hit;
			// The ray only has to hit some collider tagged moveable within 100 units, not
			// necessarily this one. It is tested only when a drag starts, because startTouch then
			// blocks it.
			if (Physics.Raycast(ray, out hit, 100) && hit.collider.tag == "moveable" && !startTouch) {
				hitDistance = hit.distance; 
				                                            
				// Using the hit distance as depth keeps the start and current finger points on one
				// plane, so their x difference is the world distance the finger moved.
				startTouchPos = Camera.main.ScreenToWorldPoint(new Vector3(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y,hitDistance));
                
				startTouch = true;
			}
			if (startTouch) {
				Vector3 currentScreenToWorldPointPosition = Camera.main.ScreenToWorldPoint(new Vector3(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y,hitDistance));
                Vector3 currentPosition = transform.position;
                currentPosition.x = currentScreenToWorldPointPosition.x;
                // Replaces the line above. x is the rest position plus the finger's world offset:
                // rest at 7, touch began at 2 and is now at -1, so x becomes 4.
                currentPosition.x = startItemPosition.x + (currentScreenToWorldPointPosition.x - startTouchPos.x);
                transform.position = currentPosition;
			}
		} else {
			startTouch = false;
            
            

            if (Acolocar){
                //swipes by posicion
                startItemPosition= transform.position;
                startPoint= transform.position;
                if (positionactual== 1){
                    endPoint= new Vector3(23.6f, -3.8f, 12.55f); //Posición en x
                    // Lerping from the current position each frame covers deltaTime times damping
                    // of the remaining gap, about 0.067 at 60 frames per second. The motion
                    // therefore eases in and never quite arrives.
                    transform.position= Vector3.Lerp(startPoint, endPoint, Time.deltaTime * damping);
                   
                }
                else if ( positionactual==2){
                    endPoint= new Vector3(17.12f, -3.8f, 12.55f);
                    transform.position= Vector3.Lerp(startPoint, endPoint, Time.deltaTime * damping);
                    
                }
                
                else if ( positionactual==3){
                    endPoint= new Vector3(7.0f, -3.8f, 12.55f);
                    transform.position= Vector3.Lerp(startPoint, endPoint, Time.deltaTime * damping);
                    
                }
                else if ( positionactual==4){
                    endPoint= new Vector3(-2.5f, -3.8f, 12.55f);
                    transform.position= Vector3.Lerp(startPoint, endPoint, Time.deltaTime * damping);
                    
                }

                else if ( positionactual==5){
                    endPoint= new Vector3(-11.9f, -3.8f, 12.55f);
                    transform.position= Vector3.Lerp(startPoint, endPoint, Time.deltaTime * damping);
                    
                }

                else if ( positionactual==6){
                    endPoint= new Vector3(-20f, -3.8f, 12.55f);
                    transform.position= Vector3.Lerp(startPoint, endPoint, Time.deltaTime * damping);
                    
                }
                else{
                    // An unknown slot value falls back to slot 1 and is stored, so later frames
                    // take the first branch.
                    positionactual= 1;
                    endPoint= new Vector3(23.6f, -3.8f, 12.55f);
                    transform.position= Vector3.Lerp(startPoint, endPoint, Time.deltaTime * damping);

                }

                
            }
            else{
                startItemPosition= transform.position;
                startPoint= transform.position;
                if (this.transform.position.x > 23.6f){ //No va más allá del 23.6
                    endPoint= new Vector3(23.6f, -3.8f, 12.55917f);
                    transform.position= Vector3.Lerp(startPoint, endPoint, Time.deltaTime * damping);
                }
                else if (this.transform.position.x < -20.2f){ //No va más allá del -20
                    endPoint= new Vector3(-20f, startPoint.y, startPoint.z);
                    transform.position= Vector3.Lerp(startPoint, endPoint, Time.deltaTime * damping);
                }

                
            }                         

			               
		}
	}

    IEnumerator iraPosicion(){ //Mueve la pantalla hasta su posición adecuada (Niveles a 1)
        yield return new WaitForSeconds(1.4f);
        Acolocar= false;
    }
	
	
}
