/*
 * Switches Tod's animation between standing and "five". Each To method queues the clip, sets the
 * state and prints it. Start plays "parado"; state holds PARADO by default, as the enum's first
 * value.
 */
using UnityEngine;

public class comenzarAnimeinicio_todidentifica : MonoBehaviour {
	private SpriteAnimation spriteAnimation;

	public enum STATETOD
	{
		PARADO,
		FIVE
	}

	public STATETOD state;

	void Start () {
		spriteAnimation = GetComponent<SpriteAnimation> ();
		spriteAnimation.QueuePlay ("parado");
	}

	public void ToFive()
	{
		spriteAnimation.QueuePlay ("five");
		state = STATETOD.FIVE;
		print (gameObject.name + ": " + state);
	}
	public void ToParado()
	{
		spriteAnimation.QueuePlay ("parado");
		state = STATETOD.PARADO;
		print (gameObject.name + ": " + state);
	}
}
