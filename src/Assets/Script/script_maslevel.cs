/*
 * Shows one of three materials. SetLevel clamps its argument to 1..3, so 0 or a negative value
 * picks uno and 5 picks tres.
 */
using UnityEngine;

public class script_maslevel : MonoBehaviour {
	public Material uno;
	public Material dos;
	public Material tres;
	int maslevel;
	
	public void SetLevel(int level) {
		maslevel = Mathf.Max(1, Mathf.Min(level, 3));
		if (maslevel == 1) {
			GetComponent<Renderer>().material = uno;
		} else if (maslevel == 2) {
			GetComponent<Renderer>().material = dos;
		} else if (maslevel == 3) {
			GetComponent<Renderer>().material = tres;
		}
	}
}
