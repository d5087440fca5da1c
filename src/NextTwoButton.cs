/*
 * Shows the Step Two leaf placement instruction with Next and Back buttons that load the third and
 * first step scenes.
 */
using UnityEngine;

public class NextTwoButton : MonoBehaviour {
	public GUISkin buttonSkin;
	
	void OnGUI () {
		GUI.skin = buttonSkin;
		if (GUI.Button (new Rect (Screen.width * 14/16, Screen.height * 14/16, 75, 25), "Next")) {
			Application.LoadLevel("T3 Step");
		}
		
		// The button height is fixed at 25 pixels, while its top is at 14/16 of the screen height,
		// which is 672 on a 768-pixel screen.
		if (GUI.Button (new Rect (Screen.width * 13/16, Screen.height * 14/16, 75, 25), "Back")) {
			Application.LoadLevel("T1 Step");
		}
		GUI.Label (new Rect (Screen.width * 1/16, Screen.height * 1/16, 300, 500), 
		           "Step Two\n\nPlace (2) Tabletop leaves on underside of Tabletop, with fingergrips facing up as shown.");
	}
}
