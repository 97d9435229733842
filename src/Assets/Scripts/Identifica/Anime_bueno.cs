/*
 * Plays the walk, dead and good sprite animations and records the current one in state. It starts
 * in good, and after the dead clip has finished it drops back to good.
 */
using UnityEngine;

public class Anime_bueno : MonoBehaviour {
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
        ToGood ();
    }

	
    public void ToWalk()
    {
        spriteAnimation.QueuePlay("walk");
        state = STATEONE.WALK;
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
    /// <summary>
    /// This runs every frame. Once the dead clip stops playing it queues good, so ToDead only shows
    /// its clip once.
    /// </summary>
    void Update()
    {
        if (state == STATEONE.DEAD && !spriteAnimation.isPlaying)
            ToGood ();
    }
	
}
