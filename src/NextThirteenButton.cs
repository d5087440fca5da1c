/*
 * Shows the Step Thirteen right-leaf outrigger instruction with Next and Back buttons that load
 * the fourteenth and twelfth step scenes.
 */
using UnityEngine;

public class NextThirteenButton : MonoBehaviour {
	public GUISkin buttonSkin;
	
	void OnGUI () {
		GUI.skin = buttonSkin;
		if (GUI.Button (new Rect (Screen.width * 14/16, Screen.height * 14/16, 75, 25), "Next")) {
			// The scene is loaded by name, so "T14 Step" must match a scene included in the build.
			Application.LoadLevel("T14 Step");
		}
		
		if (GUI.Button (new Rect (Screen.width * 13/16, Screen.height * 14/16, 75, 25), "Back")) {
			Application.LoadLevel("T12 Step");
		}
		GUI.Label (new Rect (Screen.width * 1/16, Screen.height * 1/16, 300, 500), 
		           "Step Thirteen\n\nInstall (2) Leaf Outriggers on the right Table Leaf by inserting the small end into right Table Frame Board Slot, and (2) attached Dowels on each Outrigger into holes on right Table Leaf.");
	}
}
