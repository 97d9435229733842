/*
 * Shows as many of the three pencils as lapices: 0 or less hides all, 3 or more shows all.
 */
using UnityEngine;

public class Feedback_win : MonoBehaviour {

	public GameObject lapiz1;
	public GameObject lapiz2;
	public GameObject lapiz3;

	public void MostrarLapices(int lapices)
	{
		lapiz1.SetActive(lapices >= 1);
		lapiz2.SetActive(lapices >= 2);
		lapiz3.SetActive(lapices >= 3);
	}
}
