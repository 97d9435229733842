/*
 * Animation2D describes one clip: frame indices into a sprite-sheet grid, a time per frame and a
 * loop flag. SpriteAnimation plays clips by index or name by moving the texture offset across a
 * grid of scaleTiling cells. QueuePlay starts a coroutine when idle; otherwise it stores the next
 * clip and sets interruption. The running coroutine sees the flag between frames and starts the
 * stored clip. A looping clip restarts itself with a new coroutine.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class Animation2D {
	public string name;
	public bool loop;
	public int[] frames;
	public float frameTime;
}
public class SpriteAnimation : MonoBehaviour {
	//Restar y dividir el tamaño en (x & y) de tus imagenes.
	public Vector2 scaleTiling;
	public float frameTime;
	
	public Animation2D[] animations2D;
	
	private int currentIndexAnimation2D = -1;
	private string currentStringAnimation2D = string.Empty;
	
	private int nextIndexAnimation = -1;
	private string nextNameAnimation = string.Empty;
	
	private Material thisMaterial;
	private Vector2 offsetTiling;
	
	public bool isPlaying = false;
	
	private bool interruption;
	void Awake() {
		thisMaterial = GetComponent<Renderer>().sharedMaterial;
		// Example: a 4 by 2 sheet gives (0.25, 0.5), so the material shows exactly one cell.
		offsetTiling = new Vector2(1.0f/scaleTiling.x, 1.0f/scaleTiling.y);
		thisMaterial.mainTextureScale = offsetTiling;
	}
	
	public void QueuePlay(int indexAnimation) {
		if(isPlaying) {
			interruption = true;
			// Only the last request made during a clip is kept.
			nextIndexAnimation = indexAnimation;
		} else {
			StartCoroutine(Play(indexAnimation));
		}
	}
	
	IEnumerator Play(int indexAnimation) {
		currentIndexAnimation2D = indexAnimation;
		isPlaying = true;
		
		// An index outside the array draws nothing and just clears isPlaying.
		if(indexAnimation >= 0 && indexAnimation < animations2D.Length) {
			Animation2D animation2D = animations2D[indexAnimation];
			// The flag is tested only after each frame's wait, so a queued clip starts once the
			// current frame's time has passed.
			for(int i=0; i<animation2D.frames.Length && !interruption; i++) {
				thisMaterial.mainTextureOffset = GetFrame(animation2D.frames[i]);
				yield return new WaitForSeconds(animation2D.frameTime);
			}
			
			currentIndexAnimation2D = -1;
			isPlaying = false;
			if(interruption) {  
				interruption = false;
				StartCoroutine(Play(nextIndexAnimation));
			} else if(animation2D.loop) {
				isPlaying = true;
				StartCoroutine(Play(indexAnimation));
			}
		} else {
			currentIndexAnimation2D = 0;
			isPlaying = false;
		}
	}
	
	public void QueuePlay(string nameAnimation) {
		if(isPlaying) {
			interruption = true;
			nextNameAnimation = nameAnimation;
		} else {
			StartCoroutine(Play(nameAnimation));
		}
	}
	
	IEnumerator Play(string nameAnimation) {
		currentStringAnimation2D = nameAnimation;
		isPlaying = true;
		
		Animation2D animation2D = GetAnimation(nameAnimation);
		if(animation2D != null) {
			for(int i=0; i<animation2D.frames.Length && !interruption; i++) {
				thisMaterial.mainTextureOffset = GetFrame(animation2D.frames[i]);
				yield return new WaitForSeconds(animation2D.frameTime);
			}
			
			currentStringAnimation2D = string.Empty;
			isPlaying = false;
			if(interruption) {
				interruption = false;
				StartCoroutine(Play(nextNameAnimation));
			} else if(animation2D.loop) {
				isPlaying = true;
				StartCoroutine(Play(nameAnimation));
			}
		} else {
			currentStringAnimation2D = string.Empty;
			isPlaying = false;
		}
	}
	
	Animation2D GetAnimation(string name) {
		Animation2D returnedAnimation = null;
		for(int i=0; i<animations2D.Length; i++) {
			if(animations2D[i].name == name) {
				returnedAnimation = animations2D[i];
			}
		}
		return returnedAnimation;
	}
	
	Vector2 GetFrame(int i) {
		// Example on a 4 by 2 sheet: frame 6 is column 2, row 1, giving x 0.5 and y 0.5. It is
		// then flipped to 1 - 0.5 - 0.5 = 0, since texture offsets count from the bottom and rows
		// are counted from the top.
		Vector2 offset = new Vector2(i%scaleTiling.x, (int)(i/scaleTiling.x));
		offset.x *= offsetTiling.x;
		offset.y *= offsetTiling.y;
		
				offset.y = 1-offsetTiling.y - offset.y;
				return offset;
	}
}
