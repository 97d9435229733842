/*
 * Switches One's animation between start, walking and dead. Start plays "inicio" and sets INICIO
 * without printing; the To methods also print the new state.
 */
using UnityEngine;

public class comenzarAnimeinicio : MonoBehaviour {
	private SpriteAnimation spriteAnimation;

	public enum STATEONE
	{
		INICIO,
		WALK,
		DEAD
	}

	public STATEONE state;

	void Start () {
		spriteAnimation = GetComponent<SpriteAnimation> ();
		spriteAnimation.QueuePlay ("inicio");
		state = STATEONE.INICIO;
	}

	public void ToWalk()
	{
		spriteAnimation.QueuePlay ("walk");
		state = STATEONE.WALK;
		print (gameObject.name + ": " + state);
	}
	public void ToDead()
	{
		spriteAnimation.QueuePlay ("dead");
		state = STATEONE.DEAD;
		print (gameObject.name + ": " + state);
	}
}
