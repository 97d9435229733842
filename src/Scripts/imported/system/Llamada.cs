using UnityEngine;

public class Llamada : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
	}

	// Update is called once per frame
	void Update () 
	{
				// This is written every frame, so it overwrites any other value while this object
				// is active.
				Singleton.GetInstance().one_nivelseries=3;
		
		
	}


}
