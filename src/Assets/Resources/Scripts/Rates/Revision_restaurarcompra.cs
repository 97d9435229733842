/*
 * Its Start method is empty, so attaching this component changes no state.
 */
using UnityEngine;

public class Revision_restaurarcompra : MonoBehaviour 
{

	void Start ()
	{
	}

}
