/*
 * Tod in the sum game: each method queues a clip, sets the matching state and prints it. Start
 * begins with running, and the state changes only through these calls.
 */
using UnityEngine;

public class IaTod_suma : MonoBehaviour {
	private SpriteAnimation spriteAnimation;
	
	public enum STATETOD
	{
		RUN,
		JUMP,
		MORIR,
		STOP
	}
	
	public STATETOD state;
	
	void Start()
	{
		spriteAnimation = GetComponent<SpriteAnimation>();
		ToRun ();
	}
	
	public void ToRun()
	{
		spriteAnimation.QueuePlay("run");
		state = STATETOD.RUN;
		print (gameObject.name + ": " + state);
	}
	public void ToJump()
	{
		spriteAnimation.QueuePlay("jump");
		state = STATETOD.JUMP;
		print (gameObject.name + ": " + state);
	}
	public void ToMorir()
	{
		spriteAnimation.QueuePlay("morir");
		state = STATETOD.MORIR;
		print (gameObject.name + ": " + state);
	}
	//Tod se queda parado
	public void PararATod()
	{
		spriteAnimation.QueuePlay("stop");
		state = STATETOD.STOP;
		print (gameObject.name + ": " + state);
	}
}
