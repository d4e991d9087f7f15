/*
 * Draws the main menu with immediate-mode GUI laid out in a fixed 480x800 space and scaled to the
 * screen, and loads other scenes or opens external pages on button presses. Start finds the
 * scene's sound controller, which every button and the sound toggle then message by method name.
 * Static fields keep their values across scene loads.
 */
using UnityEngine;
[System.Serializable]
public class MenuScene : MonoBehaviour 
{
	private float originalWidth = 480.0f;  // define here the original resolution
	private float originalHeight = 800.0f; // you used to create the GUI contents 
	private Vector3 scale;
	
	public StartUpSoundController_Script startUpSoundController;
	
	public GUISkin mySkin;
	
	public GUISkin LoadingSkin;
	
	public AudioClip clickSoundClip;
	public AudioSource clickSound;
	public bool click=false;
	
	public static bool AllowAdd=false;
	public static bool isPlayingBtn=false;
	public static int sceneChange=0;
	public static bool RateUs=false;
	
	public Rect rectPlay;
	public Rect rectMore;
	public Rect rectRate;
	public Rect rectScore;
	
	public Rect rectSound;
	
	// Use this for initialization
	public void Start () 
	{
		// sceneChange is set to 1 by the Play button; resetting it here stops the loading overlay
		// from showing when this menu loads again.
		if ( sceneChange == 1 ) {
			sceneChange = 0;
		}
		
		startUpSoundController = ( StartUpSoundController_Script )FindObjectOfType( typeof( StartUpSoundController_Script ) );
		
		RateUs = false;
		
		// An unset "sound" key reads as 0, so only the first run stores 1 and raises both volumes.
		if(PlayerPrefs.GetInt("sound") ==0){
			PlayerPrefs.SetInt("sound",1);
			print("First time Call");
			startUpSoundController.SendMessage("soundVolumeInc");
			startUpSoundController.SendMessage("FXVolumeInc");
		} 
		startUpSoundController.SendMessage("setMainMenuBGMusic");

	}
	
	// Update is called once per frame
	public void Update () 
	{
		if ( Input.GetKeyDown(KeyCode.Escape ) ) {
			Application.Quit();
		}
	}
	
	public void OnGUI() 
	{
		// For example, a 960x1600 screen gives a scale of 2 on both axes, so a 480x800 Rect fills
		// it.
		scale.x = Screen.width / originalWidth; // calculate hor scale
		scale.y = Screen.height / originalHeight; // calculate vert scale
		scale.z = 1;
		var svMat = GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		GUI.skin = mySkin;
		GUI.Box( new Rect( 0, 0, originalWidth, originalHeight ), "" );
		
		// While RateUs is true, no menu buttons are drawn.
		if( !RateUs ) {
			if( GUI.Button( rectPlay, "" ) ) {
				sceneChange = 1;
				AllowAdd = true;
				startUpSoundController.SendMessage("playButtonSound");
				Application.LoadLevel("Select_Scene");
			}
		
			
			if( GUI.Button( rectScore, "", GUI.skin.GetStyle("HighScore") ) ) {
				AllowAdd = true;
				startUpSoundController.SendMessage("playButtonSound");
				Application.LoadLevel("HighScore");
			}
		
			
			if( GUI.Button( rectRate, "", GUI.skin.GetStyle("Rate") ) ) {
				startUpSoundController.SendMessage("playButtonSound");
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.speed.city.traffic.racer");
			}
		
			
			if( GUI.Button( rectMore, "", GUI.skin.GetStyle("MoreGame") ) ) {
				startUpSoundController.SendMessage("playButtonSound");
				Application.OpenURL("https://play.google.com/store/apps/developer?id=ExampleStudio");
			}
			
			
			// isPlayingBtn holds the previous toggle state, so volume messages are sent only when
			// the state changes: checking lowers the volumes, unchecking raises them.
			if ( GUI.Toggle( rectSound, isPlayingBtn, "" ) ) {
				if( !isPlayingBtn ) {
					isPlayingBtn = true;
					startUpSoundController.SendMessage("playButtonSound");
					startUpSoundController.SendMessage("soundVolumeDec");
					startUpSoundController.SendMessage("FXVolumeDec");
					
				}
			} else {
				if( isPlayingBtn ) {
					isPlayingBtn = false;
					startUpSoundController.SendMessage("playButtonSound");
					startUpSoundController.SendMessage("soundVolumeInc");
					startUpSoundController.SendMessage("FXVolumeInc");
				}
			}
		}
		
		// In the frame Play is pressed, the loading box is drawn over the menu.
		if ( sceneChange == 1 ) {
			GUI.skin = LoadingSkin;
			GUI.Box( new Rect( 0, 0, originalWidth, originalHeight ), "" );
		}
		
		GUI.matrix = svMat; // restore matrix
	}
}
