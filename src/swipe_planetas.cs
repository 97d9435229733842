/*
 * Shows the game stages as a wheel that turns about its z axis. Start picks one of three sets of
 * ten symbol materials from the Singleton's age and reads the current phase. A mouse drag turns
 * the object freely in Update, and release rounds the angle to the nearest 45-degree step to
 * choose a position from 0 to 7. Arrow keys step the position by one. Colocacion sends each
 * position to the PadreEscena Animator and sets the target rotation that Update eases toward while
 * no drag is active.
 */
using UnityEngine;

public class swipe_planetas : MonoBehaviour {
	public Material contar1;
	public Material contar2;
	public Material series1;
	public Material agrupar;
	public Material sumar2;
	public Material sumar1;
	public Material restar1;
	public Material multiplicar;
	public Material dividir;
	private int edad;

	float _tiempoInicial; //Lo usamos para calcular el tiempo del movimiento
	float _tiempoSwipe;//Lo usamos para calcular lo que dura el move que le aplica el usuario
	float _posicionMouseInicial;//Lo usamos para calcular lo que dura el move que le aplica el usuario
	float _distanciaMouse;//Es la distancia recorrida por el movimiento que le aplica el usuario
	float _velocidadDesplazamiento;//La velocidad de desplazamiento del objeto;
	Vector3 _mouseReference;
	private Vector3 _rotation;
	float horizontalSpeed = 2.5f;
	bool _permisoRotar;
	float rotationY;
	/// <summary>
	/// Turns horizontal pointer pixels into degrees, so a drag across the full screen width turns
	/// the object 147.42 degrees; Screen.width is read once, when the instance is created.
	/// </summary>
	float _valorrotation = (147.42f / Screen.width);
	private int _posicion;
	/// <summary>
	/// Target orientation set by Colocacion and approached by the Lerp in Update.
	/// </summary>
	Quaternion rotation = Quaternion.Euler(new Vector3(0, 0, 0));
	Quaternion rotation2 = Quaternion.Euler(new Vector3(0, 0, 0));

	private Animator _animatorStages;

	//The speed at which the Planets will slow is stopped.
	public int smoothSpeed;    

	// Use this for initialization
	void Start () {
		edad = Singleton.GetInstance ().GetEdad ();

		// Ages under 7, ages 7 and 8, and ages 9 or more each get their own layout of the ten
		// materials.
		if (edad < 7) {
			GameObject.Find ("MateSimbolo1").GetComponent<MeshRenderer> ().material = contar1;
			GameObject.Find ("MateSimbolo2").GetComponent<MeshRenderer> ().material = contar2; 
			GameObject.Find ("MateSimbolo3").GetComponent<MeshRenderer> ().material = series1; 
			GameObject.Find ("MateSimbolo4").GetComponent<MeshRenderer> ().material = agrupar; 
			GameObject.Find ("MateSimbolo5").GetComponent<MeshRenderer> ().material = sumar2;
			GameObject.Find ("MateSimbolo6").GetComponent<MeshRenderer> ().material = contar1; 
			GameObject.Find ("MateSimbolo7").GetComponent<MeshRenderer> ().material = contar2;
			GameObject.Find ("MateSimbolo8").GetComponent<MeshRenderer> ().material = series1; 
			GameObject.Find ("MateSimbolo9").GetComponent<MeshRenderer> ().material = sumar2;
			GameObject.Find ("MateSimbolo10").GetComponent<MeshRenderer> ().material = agrupar; 
		}
		else if(edad < 9){
			GameObject.Find ("MateSimbolo1").GetComponent<MeshRenderer> ().material = contar2; 
			GameObject.Find ("MateSimbolo2").GetComponent<MeshRenderer> ().material = sumar1; 
			GameObject.Find ("MateSimbolo3").GetComponent<MeshRenderer> ().material = series1; 
			GameObject.Find ("MateSimbolo4").GetComponent<MeshRenderer> ().material = restar1;
			GameObject.Find ("MateSimbolo5").GetComponent<MeshRenderer> ().material = sumar2; 
			GameObject.Find ("MateSimbolo6").GetComponent<MeshRenderer> ().material = contar2; 
			GameObject.Find ("MateSimbolo7").GetComponent<MeshRenderer> ().material = sumar1; 
			GameObject.Find ("MateSimbolo8").GetComponent<MeshRenderer> ().material = restar1;
			GameObject.Find ("MateSimbolo9").GetComponent<MeshRenderer> ().material = sumar2; 
			GameObject.Find ("MateSimbolo10").GetComponent<MeshRenderer> ().material = agrupar; 
		}
		else{
			GameObject.Find ("MateSimbolo1").GetComponent<MeshRenderer> ().material = sumar1; 
			GameObject.Find ("MateSimbolo2").GetComponent<MeshRenderer> ().material = restar1; 
			GameObject.Find ("MateSimbolo3").GetComponent<MeshRenderer> ().material = multiplicar; 
			GameObject.Find ("MateSimbolo4").GetComponent<MeshRenderer> ().material = series1; 
			GameObject.Find ("MateSimbolo5").GetComponent<MeshRenderer> ().material = dividir; 
			GameObject.Find ("MateSimbolo6").GetComponent<MeshRenderer> ().material = sumar2; 
			GameObject.Find ("MateSimbolo7").GetComponent<MeshRenderer> ().material = multiplicar; 
			GameObject.Find ("MateSimbolo8").GetComponent<MeshRenderer> ().material = dividir;
			GameObject.Find ("MateSimbolo9").GetComponent<MeshRenderer> ().material = sumar1; 
			GameObject.Find ("MateSimbolo10").GetComponent<MeshRenderer> ().material = restar1; 
		}
		// A phase of 8 read here is the only way _posicion can reach 8 before Colocacion.
		_posicion = Singleton.GetInstance ().FaseActual;

		_animatorStages = GameObject.Find("PadreEscena").GetComponent<Animator>();
		Colocacion ();
	}

	public int GetPosicion (){
		return _posicion;
	}

	int _posicionStages(int stage){
		// Stage 1 gives 0 degrees, stage 3 gives 90, and stage 0 gives -45.
		return ((stage-1)*45);
	}

	/*
		Inicio del clic
	*/
	private void OnMouseDown() {

		// Sets StageAnimado to 10, outside the 0 to 7 range that Colocacion sends.
		_animatorStages.SetInteger ("StageAnimado", 10);
		_animatorStages.SetTrigger("Movimiento");
		_permisoRotar = true;

		_tiempoInicial = Time.time;

		// Holds the previous frame's pointer position, which Update uses to get the per-frame drag
		// delta.
		_mouseReference = Input.mousePosition;
	}

	/*
		Fin del clic
	*/
	private void OnMouseUp() {

		_permisoRotar = false;

		//Calcula el tiempo del move
		_tiempoSwipe = Time.time - _tiempoInicial;

		//Calcula la distancia en el eje X
		_distanciaMouse = Input.mousePosition.x - _posicionMouseInicial;

		//Calcula la velocidad de desplazamiento
		_velocidadDesplazamiento = (_distanciaMouse / _tiempoSwipe) * -1;

		// eulerAngles.z lies in 0 to 360. Angles above 315 become negative so that angles just
		// under 360 round to step 0.
		float rotationz = transform.eulerAngles.z;
		if(rotationz > 315){
			rotationz = rotationz - 360;
		}
		rotationz = Mathf.Clamp (rotationz, -45, 315);
		// Example: z = 350 becomes -10, which rounds to step 0, so the position is 1. z = 100
		// rounds to step 2, so the position is 3, which _posicionStages maps back to 90 degrees. z
		// = 300 gives step 7, and +1 wraps to position 0.
		_posicion = (((Mathf.RoundToInt (rotationz/45) +1)%8)+8)%8;
		Colocacion ();
	}
	
	// Update is called once per frame
	void Update () {
		if (_permisoRotar) {
			Vector3 auxVector = Input.mousePosition-_mouseReference;
			// Moving the pointer right turns the object negatively: 100 px on a 1474 px wide
			// screen gives -10 degrees.
			_rotation.z = -auxVector.x * _valorrotation;

			transform.eulerAngles += _rotation;
			// Resetting the reference each frame makes the rotation follow the pointer's movement
			// rather than its total offset.
			_mouseReference = Input.mousePosition;
		}
		else if (Input.GetKeyDown (KeyCode.RightArrow)) {
			AvanzarPosition ();
		}
		else if (Input.GetKeyDown (KeyCode.LeftArrow)) {
			RetrocederPosition();
		}
		else {

			//Time.deltaTime is the completion time since the last frame (roughly 1/framerate)
			transform.rotation = Quaternion.Lerp(transform.rotation, rotation, Time.deltaTime * smoothSpeed);
		}
	}

	public void CambiarPosition(int cambio){
		_posicion += cambio;
		// The double modulo keeps negative values in range: -1 % 8 is -1, +8 gives 7, and % 8
		// keeps 7.
		_posicion = (((_posicion %8) +8))%8;
		Colocacion ();
	}

	public void AvanzarPosition(){
		CambiarPosition (1);
	}

	public void RetrocederPosition(){
		CambiarPosition (-1);
	}

	public void Colocacion(){
		// CambiarPosition and OnMouseUp already wrap to 0..7, so 8 arrives only from FaseActual in
		// Start and is shown as position 3.
		if (_posicion == 8) {
			_posicion = 3;
		}
		_animatorStages.SetInteger ("StageAnimado", _posicion);
		_animatorStages.SetTrigger ("CambioAnimacion");
		// Applies the angle from _posicionStages, for example position 0 gives -45 degrees. Update
		// eases toward it as long as no drag is active.
		rotation = Quaternion.Euler(new Vector3(0, 0, _posicionStages(_posicion)));
	}
}
