/*
 * Shows the Step Fourteen instruction text plus Next and Back buttons that load scenes "T15 Step"
 * and "T13 Step".
 */
using UnityEngine;

public class NextFourTeenButton : MonoBehaviour {
	public GUISkin buttonSkin;
	void OnGUI () {
		GUI.skin = buttonSkin;
   		if (GUI.Button(new Rect(Screen.width*14/16,Screen.height*14/16,75,25),"Next")){
			Application.LoadLevel("T15 Step");
		}
		// Back sits one sixteenth of the screen width left of Next, on the same row.
		if (GUI.Button(new Rect(Screen.width*13/16,Screen.height*14/16,75,25),"Back")){
			Application.LoadLevel("T13 Step");
		}
		GUI.Label (new Rect (Screen.width * 1 / 16, Screen.height * 1 / 16, 300, 500), "Step Fourteen\n\nSecure (4) leaf Outriggers to left and right Table Leaves using (8) 109568 screws.");
	}
}
