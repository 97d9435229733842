/*
 * Tod's state machine: every To method goes through Cambiar, which cancels a pending return to
 * running, queues the animation, sets the state and the agachado flag, and prints the state.
 * Crouch, punch and rebound schedule VolverACorrer after their time. Update sends the jump states
 * back to running once Tod is on the ground. The "five" states have their own run, so from them
 * Tod returns to RUNFIVE. While modoPause is set, the player's moves are ignored. Jumps go through
 * charactermove.SetSalto and keep the current speed.
 */
using UnityEngine;

public class IaTod : MonoBehaviour {
	private SpriteAnimation spriteAnimation;
	private charactermove moveController;
	public float salto = 25f;
	public float tiempoagachado = 1f;
	public float tiempopunch = 0.4f;
	public float tiemporebote = 0.4f;
	public bool agachado;
	public bool modoPause;
	private bool dobleSalto;

	public enum STATETOD
	{
		RUN,
		JUMP,
		JUMPONE,
		AGACHAR,
		PUNCH,
		VOLAR,
		REBOTAR,
		MORIR,
		RUNFIVE,
		JUMPFIVE,
		AGACHARFIVE,
		PUNCHFIVE,
		VOLARFIVE
	}

	public STATETOD state;

	void Start () {
		spriteAnimation = GetComponent<SpriteAnimation> ();
		moveController = GetComponent<charactermove> ();
		ToRun ();
	}

	void Cambiar (STATETOD nuevo, string animacion) {
		// Without this cancel, a crouch's timer could cut short a punch started right after it.
		CancelInvoke ("VolverACorrer");
		spriteAnimation.QueuePlay (animacion);
		state = nuevo;
		agachado = state == STATETOD.AGACHAR || state == STATETOD.AGACHARFIVE;
		print (gameObject.name + ": " + state);
	}

	public void ToRun () {
		Cambiar (STATETOD.RUN, "run");
	}
	public void ToRunFive () {
		Cambiar (STATETOD.RUNFIVE, "runfive");
	}

	// Desde el suelo salta; en el aire, una vez, el doble salto
	public void ToJump () {
		if (modoPause)
			return;
		// A jump from the ground arms one jump in the air. A jump in the air spends it, and any
		// further one is ignored. AnularDobleSalto removes the armed jump.
		if (moveController.grounded)
			dobleSalto = true;
		else if (dobleSalto)
			dobleSalto = false;
		else
			return;
		moveController.SetSalto (salto, moveController.velocidad);
		Cambiar (STATETOD.JUMP, "jump");
	}
	public void ToJumpFive () {
		if (modoPause || !moveController.grounded)
			return;
		moveController.SetSalto (salto, moveController.velocidad);
		Cambiar (STATETOD.JUMPFIVE, "jumpfive");
	}
	// Rebota sobre el One que ha aplastado
	public void ToJumpOne () {
		// Unlike the player's jumps, this one ignores the pause and whether Tod is on the ground.
		moveController.SetSalto (salto, moveController.velocidad);
		Cambiar (STATETOD.JUMPONE, "jumpone");
	}
	public void AnularDobleSalto () {
		dobleSalto = false;
	}

	public void ToAgachar () {
		if (modoPause)
			return;
		Cambiar (STATETOD.AGACHAR, "agachar");
		Invoke ("VolverACorrer", tiempoagachado);
	}
	public void ToAgacharFive () {
		if (modoPause)
			return;
		Cambiar (STATETOD.AGACHARFIVE, "agacharfive");
		Invoke ("VolverACorrer", tiempoagachado);
	}

	public void ToPunch () {
		if (modoPause)
			return;
		Cambiar (STATETOD.PUNCH, "punch");
		Invoke ("VolverACorrer", tiempopunch);
	}
	public void ToPunchFive () {
		if (modoPause)
			return;
		Cambiar (STATETOD.PUNCHFIVE, "punchfive");
		Invoke ("VolverACorrer", tiempopunch);
	}

	public void ToVolar () {
		Cambiar (STATETOD.VOLAR, "volar");
	}
	public void ToVolarFive () {
		Cambiar (STATETOD.VOLARFIVE, "volarfive");
	}

	public void ToRebotar () {
		Cambiar (STATETOD.REBOTAR, "rebotar");
		Invoke ("VolverACorrer", tiemporebote);
	}

	public void ToMorir () {
		Cambiar (STATETOD.MORIR, "morir");
	}

	// El toque que quita la pausa no debe mover a Tod
	public void ModoPauseoff () {
		Invoke ("QuitarPause", 0.1f);
	}

	void QuitarPause () {
		modoPause = false;
	}

	void VolverACorrer () {
		// The state is read when the timer fires. Only AGACHARFIVE and PUNCHFIVE return to
		// RUNFIVE; REBOTAR and the others return to RUN.
		if (state == STATETOD.AGACHARFIVE || state == STATETOD.PUNCHFIVE)
			ToRunFive ();
		else
			ToRun ();
	}

	void Update () {
		// Right after SetSalto, grounded can still be true from the last frame while cayendo is
		// positive. Checking cayendo <= 0 keeps the jump state from ending on its first frame.
		if (moveController.grounded && moveController.GetCayendo () <= 0) {
			if (state == STATETOD.JUMP || state == STATETOD.JUMPONE)
				ToRun ();
			else if (state == STATETOD.JUMPFIVE)
				ToRunFive ();
		}
	}
}
