using UnityEngine;

/// <summary>
/// Destroys every object that enters this trigger, whatever its name or tag.
/// </summary>
public class eliminaobjetos : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other){
		
		Destroy (other.gameObject);

	}
}
