/*
 * Shows the Step Three bracket instruction with Next and Back buttons that load the fourth and
 * second step scenes.
 */
using UnityEngine;

public class NextThreeButton : MonoBehaviour {
	public GUISkin buttonSkin;
	
	void OnGUI () {
		GUI.skin = buttonSkin;
		if (GUI.Button (new Rect (Screen.width * 14/16, Screen.height * 14/16, 75, 25), "Next")) {
			Application.LoadLevel("T4 Step");
		}
		
		// Back sits at x = width*13/16, which is 832 on a 1024-pixel screen, with Next at 896.
		if (GUI.Button (new Rect (Screen.width * 13/16, Screen.height * 14/16, 75, 25), "Back")) {
			Application.LoadLevel("T2 Step");
		}
		GUI.Label (new Rect (Screen.width * 1/16, Screen.height * 1/16, 300, 500), 
		           "Step Three\n\nAttach (2) Brackets on front and rear Table Frame Boards using (2) 100325 screws per bracket.");
	}
}
