/*
 * Shows the Step Nine instruction with Next and Back buttons that load the tenth and eighth step
 * scenes.
 */
using UnityEngine;

public class NextNineButton : MonoBehaviour {
	public GUISkin buttonSkin;
	
	void OnGUI () {
		GUI.skin = buttonSkin;
		// Integer math multiplies before dividing, so a 1024-pixel-wide screen puts this button at
		// x 896.
		if (GUI.Button (new Rect (Screen.width * 14/16, Screen.height * 14/16, 75, 25), "Next")) {
			Application.LoadLevel("T10 Step");
		}
		
		if (GUI.Button (new Rect (Screen.width * 13/16, Screen.height * 14/16, 75, 25), "Back")) {
			Application.LoadLevel("T8 Step");
		}
		GUI.Label (new Rect (Screen.width * 1/16, Screen.height * 1/16, 300, 500), 
		           "Step Nine\n\nFasten Table Frame Assembly to Tabletop / Leaf Assembly using (2) 117715 Shank Bolts.");
	}
}
