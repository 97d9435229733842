/*
 * Plays the lid's open and close sprite animations and records in state which one was last
 * requested. Start queues the close animation so the lid begins shut, and Dragable calls ToOpen
 * when a drag starts.
 */
using UnityEngine;

public class Animar_tapa : MonoBehaviour
{
	private SpriteAnimation spriteAnimation;
	
	public enum STATEONE
	{
		OPEN,
		CLOSE
	}
	
	/// <summary>
	/// Because animations are queued, state reflects the last request, not a finished animation.
	/// </summary>
	public STATEONE state;
	
	// Use this for initialization
	void Start ()
	{
		spriteAnimation = GetComponent<SpriteAnimation>();
		ToClose();
	}

	public void ToOpen()
	{
		spriteAnimation.QueuePlay("abrirtapa");
		state = STATEONE.OPEN;
	}

	public void ToClose()
	{
		spriteAnimation.QueuePlay("cerrartapa");
		state = STATEONE.CLOSE;
	}


}
