/*
 * Uses the same walk, dead and good sprite states as the other anime script, but entering walk
 * waits two seconds in a coroutine. It also returns to good after dead finishes.
 */
using UnityEngine;
using System.Collections;

public class Anime_malo : MonoBehaviour {
	private SpriteAnimation spriteAnimation;
	
    public enum STATEONE
    {
        WALK,
        DEAD,
        GOOD
    }
	
    public STATEONE state;
	
    void Start()
    {
        spriteAnimation = GetComponent<SpriteAnimation>();
        ToWalk();
    }

	
    /// <summary>
    /// state keeps its old value until the coroutine fires. Each call starts a new coroutine, so
    /// two quick calls queue walk twice.
    /// </summary>
    public void ToWalk()
    {
		StartCoroutine (APonerseMalo());
		
    }
    public void ToDead()
    {
        spriteAnimation.QueuePlay("dead");
        state = STATEONE.DEAD;
        
    }
    public void ToGood()
    {
        spriteAnimation.QueuePlay("good");
        state = STATEONE.GOOD;
        
    }
    void Update()
    {
        if (state == STATEONE.DEAD && !spriteAnimation.isPlaying)
            ToGood ();
    }
	
	IEnumerator APonerseMalo() {
		yield return new WaitForSeconds (2);
		spriteAnimation.QueuePlay("walk");
        state = STATEONE.WALK;
 		
	}
}
