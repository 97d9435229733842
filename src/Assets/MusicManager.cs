/*
 * Survives scene loads, and after each load picks one of three audio sources by scene name: menu
 * music for the listed names and any name starting with "stage", math music for names starting
 * with "Calcula", and game music for the rest. The two loading scenes leave playback as it was.
 * When the "audio" preference is 0, all three sources stop.
 */
using UnityEngine;

public class MusicManager : MonoBehaviour 
{
	public AudioSource MenuMusic;
	public AudioSource MathMusic;
	public AudioSource GameMusic;
	
	//##########################################//
	// PRIVADO
	//##########################################//
	void Start() 
	{
		DontDestroyOnLoad(gameObject);
	}
	
	void OnLevelWasLoaded() 
	{
		string levelName = Application.loadedLevelName;
		
		if (_getMusicOn())
		{
			// Checking the length before Substring keeps shorter names from throwing.
			if (levelName == "menu_pal" || levelName == "menu" || ((levelName.Length >= 5 && levelName.Substring(0, 5) == "stage")  || levelName == "introducirEdad" || levelName == "nave" || levelName == "credits"))
			{
				if (MathMusic != null)
					MathMusic.Stop();
				
				if (GameMusic != null)
					GameMusic.Stop();
				
				// Checking isPlaying first keeps a track that is already playing from restarting
				// when the next scene loads.
				if (MenuMusic != null && MenuMusic.isPlaying == false)
					MenuMusic.Play();
			}
		  	else if (levelName.Length >= 7 && levelName.Substring(0, 7) == "Calcula")
			{
				if (MenuMusic != null)
					MenuMusic.Stop();
				
				if (GameMusic != null)
					GameMusic.Stop();
				
				if (MathMusic != null && MathMusic.isPlaying == false)
					MathMusic.Play();
			}
			else if (levelName != "quickLoadScene" && levelName != "company") //Pantallas de carga
			{
				if (MathMusic != null)
					MathMusic.Stop();
				
				if (MenuMusic != null)
					MenuMusic.Stop();
				
				if (GameMusic != null && GameMusic.isPlaying == false)
					GameMusic.Play();
			}
		}
		else
		{
			if (MenuMusic != null)
				MenuMusic.Stop();
			if (MathMusic != null)
				MathMusic.Stop();
			if (GameMusic != null)
				GameMusic.Stop();
		}
	}
	
	private bool _getMusicOn()
	{
		// A missing preference is saved as 1, so music defaults to on.
		if(!PlayerPrefs.HasKey("audio")) { PlayerPrefs.SetInt("audio", 1); }
		
		return PlayerPrefs.GetInt("audio") != 0;
	}
}
