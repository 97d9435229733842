/*
 * Handles the same keys and touch gestures as a swipe controller, but routes them to the Five
 * variants of the IaTod jump, crouch and punch calls. A touch that begins stores its position.
 * While that touch moves, a rise of more than 25 pixels jumps and a drop of more than 25 crouches,
 * and only one of these is allowed until a new touch begins. Releasing the tracked finger punches
 * unless a swipe happened; in that case it only clears the swipe flag for the next gesture.
 */
using UnityEngine;

public class Script_onguiFive : MonoBehaviour {
	
	public charactermove moveController;
	public Velocity aceleracion;
	private SpriteAnimation spriteAnimation;
	public CharacterController controller;
	public IaTod IaestadosTod;
	
	// init the Gui Style
	public GUIStyle btnTexture;
	
	public int jumpxpos;
	public int jumpypos;
	public int forwardxpos;
	public int forwardypos;
	
	public int indexTouch;
	
	
	Rect r;
	Rect rforward;
	
	
	bool salto;
	bool finalsalto;
	bool punetazo;

	public Vector2 fingerPos ;
	public Vector2 fingerPos2 ;

	/// <summary>
	/// Set when the current gesture produced a jump or crouch, so that its release does not also
	/// punch.
	/// </summary>
	public bool saltadomovido ;
	bool permisosalto = true;
	
	void Start () 
	{
		IaestadosTod = GetComponent<IaTod>();
		moveController = GetComponent<charactermove>();
		controller = GetComponent<CharacterController>();
		finalsalto = false ;
		permisosalto = true ;
	}	
	
	void OnGUI()
	{
		r = new Rect(jumpxpos,jumpypos, Screen.width/2 - 50, Screen.height);
		rforward = new Rect(Screen.width/2 + forwardxpos, forwardypos, Screen.width/2 + 50, Screen.height );
	}
	
	void Update () 
	{
		
		
		if (Input.GetKeyDown (KeyCode.A)) {
			IaestadosTod.ToJumpFive ();
			IaestadosTod.AnularDobleSalto ();
		}
		if (Input.GetKeyDown (KeyCode.L)) {
			IaestadosTod.ToAgacharFive ();
		}
		
		if (Input.GetKeyDown (KeyCode.Space)) {
			IaestadosTod.ToPunchFive ();
		}
		
		int i=0;
		salto = false;
		finalsalto = false;
		punetazo = false;
		indexTouch = 0;
		for (;i < Input.touchCount ;++i) 
		{
			if (Input.GetTouch(i).phase == TouchPhase.Began)
			{
				fingerPos = Input.GetTouch(i).position ;

				indexTouch = i;
				permisosalto = true;

			}
			
			
		}
		
		
		
		if(Input.touchCount > 0)
			if (Input.GetTouch(indexTouch).phase == TouchPhase.Moved)
		{
			
			fingerPos2 = Input.GetTouch(indexTouch).position ;
			

			// permisosalto is cleared here, so the crouch test below cannot fire in the same
			// frame. For example, a touch that starts at y=200 and is now at y=170 gives -30,
			// which fails this test and crouches below.
			if (permisosalto && fingerPos2.y - fingerPos.y >25){
				
				saltadomovido = true ;
				UnityEngine.Debug.Log ("PermisoSalto");
				salto = true;
				IaestadosTod.ToJumpFive ();
				
				permisosalto = false;
			}
			if (permisosalto && fingerPos2.y - fingerPos.y < -25){
				
				saltadomovido = true ;
				IaestadosTod.ToAgacharFive();
				permisosalto = false;
			}

		}

		
		
		
		
		
		if(Input.touchCount > 0)
			if (Input.GetTouch(indexTouch).phase == TouchPhase.Ended)
			{
				
				if(!saltadomovido){
					UnityEngine.Debug.Log ("puñetazo");
					punetazo = true;
					UnityEngine.Debug.Log ("he pulsado");
					IaestadosTod.ToPunchFive ();
				}
				else saltadomovido=false;
			}
		
		
		
		}
	}
