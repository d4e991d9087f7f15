/*
 * Switches the music and effects sources fully on (volume 1) or off (volume 0), and plays the menu
 * music or the button click by assigning the clip before calling Play.
 */
using UnityEngine;
[System.Serializable]
public class StartUpSoundController_Script : MonoBehaviour 
{
	public AudioSource musicSource;
	public AudioSource FXSource;
	
	public AudioClip mainMenuBGMusic;
	public AudioClip buttonSoundClip;
	
	public void soundVolumeInc () { musicSource.volume = 1; }
	public void soundVolumeDec () { musicSource.volume = 0; }
	public void FXVolumeInc () { FXSource.volume = 1; }
	public void FXVolumeDec () { FXSource.volume = 0; }
	
	public void setMainMenuBGMusic () 
	{
		musicSource.clip = mainMenuBGMusic;
		musicSource.Play();
	}
	
	public void playButtonSound () 
	{
		FXSource.clip = buttonSoundClip;
		FXSource.Play();
	}
}
