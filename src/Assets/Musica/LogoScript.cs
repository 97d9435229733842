/*
 * Plays the attached sound, keeps the object alive across scene loads, and destroys it 7 seconds
 * later, so the sound can outlast the scene that started it.
 */
using UnityEngine;

public class LogoScript : MonoBehaviour
{
	private AudioSource _musicaEntrada;
	
	void Start()
	{
		_musicaEntrada = GetComponent<AudioSource>();
		_musicaEntrada.Play();
		
		DontDestroyOnLoad(gameObject);
		
		Invoke("DestruirLogo", 7);
	}
	
	public void DestruirLogo()
	{
		Destroy(gameObject);
	}
}
