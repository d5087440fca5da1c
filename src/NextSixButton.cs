/*
 * Shows the Step Six dowel instruction with Next and Back buttons that load the seventh and fifth
 * step scenes.
 */
using UnityEngine;

public class NextSixButton : MonoBehaviour {
	public GUISkin buttonSkin;
	
	void OnGUI () {
		GUI.skin = buttonSkin;
		if (GUI.Button (new Rect (Screen.width * 14/16, Screen.height * 14/16, 75, 25), "Next")) {
			Application.LoadLevel("T7 Step");
		}
		
		// Back sits one sixteenth of the screen width to the left of Next, at the same height.
		if (GUI.Button (new Rect (Screen.width * 13/16, Screen.height * 14/16, 75, 25), "Back")) {
			Application.LoadLevel("T5 Step");
		}
		GUI.Label (new Rect (Screen.width * 1/16, Screen.height * 1/16, 300, 500), 
		           "Step Six\n\nInsert (4) 101357 Dowels into front and rear Table Frame Boards. Install center Board and Dowels as shown.");
	}
}
