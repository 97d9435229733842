/*
 * Splits the screen into a left and a right touch area, draws each with its icon, and prints debug
 * labels. Update turns the current touches into per-frame flags, and OnGUI then shows those flags
 * as text. A touch in the left area sets the jump flag and records its index; a touch in the right
 * area sets the hit flag.
 */
using UnityEngine;

public class touch : MonoBehaviour {

    public Texture2D jumpicon;
    public Texture2D forwardicon;
    public int jumpxpos;
    public int jumpypos;
    public int forwardxpos;
    public int forwardypos;

	/// <summary>
	/// Keeps its value between frames, so the end of the touch that pressed the left area can still
	/// be detected later.
	/// </summary>
	public int indexTouch;
    private Rect r,rforward;
    private bool salto, finalsalto;
    private string estado;
    private bool golpe;

    void OnGUI()
    {
        // The rects are rebuilt on every GUI pass. Update tests touches against the last ones
        // built, which are zero-size before the first pass.
        r = new Rect(jumpxpos, jumpypos, (Screen.width / 2) - 50, Screen.height);
        GUI.DrawTexture(r, jumpicon);

        rforward = new Rect((Screen.width / 2) + forwardxpos, forwardypos, (Screen.width / 2) + 50, Screen.height);
        GUI.DrawTexture(rforward, forwardicon);

        if (salto)
        {
            GUI.Label(new Rect(10, 10, 500, 200), "JUMP");
        }

        if (finalsalto)
        {
            GUI.Label(new Rect(10, 10, 500, 200), "FINALSALTO");
        }

        if (estado != null)
        {
            GUI.Label(new Rect(10, 20, 100, 50), estado);
        }

        if (golpe)
        {
            GUI.Label(new Rect(10, 10, 100, 20), "GOLPE");
        }
    }

    void Update()
    {
        // The flags are cleared each frame, so each one is true only in a frame where a matching
        // touch is seen.
        int i = 0;
        salto = false;
        finalsalto = false;
        golpe = false;

        for (; i < Input.touchCount; ++i)
        {
            estado = "Golpeado " + Input.touchCount;
            Vector2 pos = Input.GetTouch(i).position;

            if (r.Contains(pos))
            {
				indexTouch =i;
                Debug.Log("jump");
                salto = true;
            }

            if (rforward.Contains(pos))
            {
                Debug.Log("forward");
                golpe = true;

            }
        }

        // i is still 0 only when there were no touches this frame.
        if (i == 0)
        {
            estado = "nada ";

        }
		        // The bounds check stops GetTouch from reading a stored index that is no longer
		        // valid once fewer touches remain.
		        if (indexTouch < Input.touchCount && Input.GetTouch(indexTouch).phase == TouchPhase.Ended)
 {
              finalsalto = true;
 }
 
 
    }
}
