/*
 * Shows the Step Twelve left-leaf outrigger instruction with Next and Back buttons that load the
 * thirteenth and eleventh step scenes.
 */
using UnityEngine;

public class NextTwelveButton : MonoBehaviour {
	public GUISkin buttonSkin;
	
	void OnGUI () {
		GUI.skin = buttonSkin;
		if (GUI.Button (new Rect (Screen.width * 14/16, Screen.height * 14/16, 75, 25), "Next")) {
			Application.LoadLevel("T13 Step");
		}
		
		if (GUI.Button (new Rect (Screen.width * 13/16, Screen.height * 14/16, 75, 25), "Back")) {
			Application.LoadLevel("T11 Step");
		}
		// The label always starts at one sixteenth of the screen, while its size stays fixed at
		// 300 by 500 pixels whatever the resolution.
		GUI.Label (new Rect (Screen.width * 1/16, Screen.height * 1/16, 300, 500), 
		           "Step Twelve\n\nInstall (2) Leaf Outriggers on the left Table Leaf by inserting the small end into left Table Frame Board Slot, and (2) attached Dowels on each Outrigger into holes on left Table Leaf.");
	}
}
