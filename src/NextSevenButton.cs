/*
 * Shows the Step Seven instruction. Next loads the eighth step scene and Back loads the sixth.
 */
using UnityEngine;

public class NextSevenButton : MonoBehaviour {
	public GUISkin buttonSkin;
	
	void OnGUI () {
		// The skin is set on every OnGUI pass before anything is drawn, so both buttons and the
		// label use it.
		GUI.skin = buttonSkin;
		if (GUI.Button (new Rect (Screen.width * 14/16, Screen.height * 14/16, 75, 25), "Next")) {
			Application.LoadLevel("T8 Step");
		}
		
		if (GUI.Button (new Rect (Screen.width * 13/16, Screen.height * 14/16, 75, 25), "Back")) {
			Application.LoadLevel("T6 Step");
		}
		GUI.Label (new Rect (Screen.width * 1/16, Screen.height * 1/16, 300, 500), 
		           "Step Seven\n\nSecure center Board using (2) 109568 screws.");
	}
}
