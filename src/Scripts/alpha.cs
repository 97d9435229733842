/*
 * Fetches swipe_menu from the assigned levels object at start; the per-frame update does nothing.
 */
using UnityEngine;

public class alpha : MonoBehaviour {

	public int pantalla;
	public GameObject levels;
	public float speed = 3.0f;
	public float tParam;
	public float alphaValor = 1.0f;
	public swipe_menu Script_swipe_menu;

	
	void Start () 
	{
		Script_swipe_menu = levels.GetComponent<swipe_menu>();		
	}  
	
		
	void Update () 
	{
		
		
	}
	
	
}
