/*
 * Switches One's animation between standing and walking. Each To method queues the clip, sets the
 * state and prints it. Start plays "parado" without setting state, which already holds PARADO as
 * the enum's first value.
 */
using UnityEngine;

public class comenzarAnimeinicio_one : MonoBehaviour {
	private SpriteAnimation spriteAnimation;

	public enum STATEONE
	{
		PARADO,
		WALK
	}

	public STATEONE state;

	void Start () {
		spriteAnimation = GetComponent<SpriteAnimation> ();
		spriteAnimation.QueuePlay ("parado");
	}

	public void ToWalk()
	{
		spriteAnimation.QueuePlay ("walk");
		state = STATEONE.WALK;
		print (gameObject.name + ": " + state);
	}
	public void ToParado()
	{
		spriteAnimation.QueuePlay ("parado");
		state = STATEONE.PARADO;
		print (gameObject.name + ": " + state);
	}
}
