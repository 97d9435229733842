/*
 * Drives jump and punch through two screen regions instead of swipes. OnGUI rebuilds the left
 * region r and the right region rforward on each GUI pass and draws them as text-less buttons
 * whose clicks call IaTod directly. Update then tests each touch that began this frame against
 * those stored rectangles. A touch in r jumps, at most once until the tracked touch ends, and a
 * touch in rforward punches on every new touch.
 */
using UnityEngine;

public class Script_onguiseguridad : MonoBehaviour {
	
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
		// With an 800-pixel screen and zero offsets, r spans x 0 to 350, and rforward starts at
		// 400 with a width of 450.
		rforward = new Rect(Screen.width/2 + forwardxpos, forwardypos, Screen.width/2 + 50, Screen.height );

		if (GUI.Button (new Rect (jumpxpos, jumpypos, Screen.width / 2 - 50, Screen.height), string.Empty, btnTexture)) 
		{
			IaestadosTod.ToJump ();
			IaestadosTod.AnularDobleSalto ();
		}
		
		
		if (GUI.Button (new Rect (Screen.width / 2 + forwardxpos, forwardypos, Screen.width / 2 + 50, Screen.height), string.Empty, btnTexture)) 
		{
			IaestadosTod.ToPunch ();
		}


	}
	
	void Update () 
	{
		
		int i=0;
		salto = false;
		finalsalto = false;
		punetazo = false;
		indexTouch = 0;
		for (;i < Input.touchCount ;++i) 
		{
			Vector2 fingerPos = Input.GetTouch(i).position;
			if (r.Contains(fingerPos)){						
				if(Input.GetTouch(i).phase == TouchPhase.Began && permisosalto ){
					indexTouch = i;
					UnityEngine.Debug.Log ("PermisoSalto");
					salto = true;
					IaestadosTod.ToJump ();
					
					permisosalto = false;

				}
			}
			
			if (rforward.Contains(fingerPos))
			{
				if(Input.GetTouch(i).phase == TouchPhase.Began){
					UnityEngine.Debug.Log ("puñetazo");
					punetazo = true;
					UnityEngine.Debug.Log ("he pulsado");
					IaestadosTod.ToPunch ();
				}
				
			}
		}
		
		
		
		if(Input.touchCount > 0)
			if (Input.GetTouch(indexTouch).phase == TouchPhase.Ended)
			{
				// Ending the tracked touch re-arms jumping; when GetCayendo reports a positive
				// value, the double jump is also cancelled.
				if(moveController.GetCayendo() > 0){
					permisosalto = true ;
					finalsalto = true ;
					IaestadosTod.AnularDobleSalto ();
				}
				else{
					finalsalto = true ;
					permisosalto = true ;
				}
				
			}
		
		
		
		}
	}
