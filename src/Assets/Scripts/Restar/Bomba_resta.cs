/*
 * Lanzar moves the bomb from where it is to endPoint over 0.3 seconds. After 0.5 seconds it puts
 * the bomb back where it was in Start. Lerp clamps past 1, so from 0.3 to 0.5 seconds it rests at
 * endPoint.
 */
using UnityEngine;
using System.Collections;

public class Bomba_resta : MonoBehaviour {

	public bool aparecer;

	private float duration = 0.3f;

	Vector3 startPoint;
	public Vector3 endPoint;

	private float startTime;

	public Vector3 startPoint1;

	void Start ()
	{
		startPoint1 = transform.position;
	}

	void Update()
	{
		if (aparecer)
		{
			transform.position = Vector3.Lerp(startPoint, endPoint, (Time.time - startTime) / duration);
		}
	}

	public void Lanzar()
	{
		aparecer = true;
		startTime = Time.time;
		startPoint = transform.position;
		print (gameObject.name + ": lanzada");
		StartCoroutine(Volverposicioninicial());
	}

	IEnumerator Volverposicioninicial()
	{
		yield return new WaitForSeconds(.5f);
		aparecer = false;
		transform.position = startPoint1;
	}
}
