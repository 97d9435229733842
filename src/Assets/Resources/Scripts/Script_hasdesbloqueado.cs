/*
 * Shows this object's renderer once per save slot when the total from Singleton passes a
 * threshold, and hides it otherwise. Slot 1 uses keys prefixed "one_", and any other slot uses
 * "two_". A stored key means the message was already shown.
 */
using UnityEngine;

public class Script_hasdesbloqueado : MonoBehaviour {

	public int estrellastotal;

	void Start () 
	{
		estrellastotal = Singleton.GetInstance().GetEstrellasTotal ();
		// Totals above 23 check the second key, and totals from 12 to 23 check the first. Example:
		// with a total of 15 on slot 2 and no two_Aparecermensajereto1 stored, the renderer is
		// shown and the key is written. The next Start with a total of 15 then hides it.
		if(estrellastotal > 23)//cada estrella vale un punto, son 24 puntos, 24 estrellas, 23 mayor de 
		{
			if( Singleton.GetInstance().slot == 1)
			{
				if(PlayerPrefs.HasKey("one_Aparecermensajereto2"))
				{
					GetComponent<Renderer>().enabled = false;
				}
				else
				{
					GetComponent<Renderer>().enabled = true;
					PlayerPrefs.SetString("one_Aparecermensajereto2","mostrado");
				}
			}
			else if(PlayerPrefs.HasKey("two_Aparecermensajereto2"))
			{
				GetComponent<Renderer>().enabled = false;
			}
			else
			{
				GetComponent<Renderer>().enabled = true;
				PlayerPrefs.SetString("two_Aparecermensajereto2","mostrado");
			}
		}
		else
		{
			if(estrellastotal > 11)//cada estrella vale un punto, son 24 puntos, 24 estrellas, 11 mayor de 
			{
				if( Singleton.GetInstance().slot == 1)
				{
					if(PlayerPrefs.HasKey("one_Aparecermensajereto1"))
					{
						GetComponent<Renderer>().enabled = false;
					}
					else
					{
						GetComponent<Renderer>().enabled = true;
						PlayerPrefs.SetString("one_Aparecermensajereto1","mostrado");
					}
				}
				else
				{
					if(PlayerPrefs.HasKey("two_Aparecermensajereto1"))
					{
						GetComponent<Renderer>().enabled = false;
					}
					else
					{
						GetComponent<Renderer>().enabled = true;
						PlayerPrefs.SetString("two_Aparecermensajereto1","mostrado");
					}
				}
			}
			else
			{
				// Totals of 11 or less hide the renderer and write no key.
				GetComponent<Renderer>().enabled = false;
			}
		}
	}	
	
	void Update () 
	{

	}
}
