/*
 * In Awake, gives the listed materials consecutive render queue values starting at
 * initRenderQueuePosition, in list order.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class MaterialRenderQueue : MonoBehaviour {

	public List<Material> materialList;

	public int initRenderQueuePosition = 1000;
	
	// Use this for initialization
	void Awake () {
		int i = initRenderQueuePosition;

		foreach (Material material in materialList) {
			// Null entries are skipped without using up a number. For example, with a start of
			// 1000 and the list [A, null, B], A gets 1000 and B gets 1001.
			if(material != null) {
				material.renderQueue = i;
				i++;
			}		
		}
	}
}
