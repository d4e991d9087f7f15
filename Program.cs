// The start: plays the Unity player's part. It makes the menu scene's objects as the scene file
// would, then runs a frame for each line of standard input: "click X Y", "key NAME" or empty.
using System;
using UnityEngine;

new StartUpSoundController_Script {
	musicSource = new AudioSource { name = "music" }, FXSource = new AudioSource { name = "fx" },
	mainMenuBGMusic = new AudioClip { name = "menu music" }, buttonSoundClip = new AudioClip { name = "click" } };
var menu = new MenuScene {
	mySkin = new GUISkin { name = "menu" }, LoadingSkin = new GUISkin { name = "loading" },
	rectPlay = new Rect(140, 200, 200, 80), rectScore = new Rect(140, 300, 200, 80),
	rectRate = new Rect(140, 400, 200, 80), rectMore = new Rect(140, 500, 200, 80), rectSound = new Rect(20, 700, 60, 60) };
var ad = new AdmobInterstitial();
ad.Awake();
menu.Start();
for (string line; !Application.sceneEnded && (line = Console.ReadLine()) != null;)
{
	var w = line.Split(' ');
	Input.click = w[0] == "click" ? new Vector3 { x = float.Parse(w[1]), y = float.Parse(w[2]) } : null;
	Input.key = w[0] == "key" && Enum.TryParse(w[1], out KeyCode k) ? k : null;
	ad.Update();
	menu.Update();
	menu.OnGUI();
}
