/*
 * Queues the SpriteAnimation clip named efecto on this object once, when the component starts.
 */
using UnityEngine;

public class comenzarAnime : MonoBehaviour {

	private SpriteAnimation spriteAnimation;
	// Use this for initialization
	void Start () {

		spriteAnimation = GetComponent<SpriteAnimation> ();
		spriteAnimation.QueuePlay ("efecto");

	}
	
}
