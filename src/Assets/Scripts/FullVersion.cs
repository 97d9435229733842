/*
 * On Awake, stores the full version as owned in PlayerPrefs.
 */
using UnityEngine;
using Soomla;
using Soomla.Store;

public class FullVersion : MonoBehaviour {

	void Awake()
	{
		PlayerPrefs.SetString("FullVersion","true");
	}
}
