/*
 * Shows the Step Fifteen instruction text with Next and Back buttons that load scenes "T16 Step"
 * and "T14 Step".
 */
using UnityEngine;

public class NextFifteenButton : MonoBehaviour {
	public GUISkin buttonSkin;
	void OnGUI () {
		GUI.skin = buttonSkin;
   		// The position uses integer math, so an 800-pixel-wide screen gives x = 700.
   		if (GUI.Button(new Rect(Screen.width*14/16,Screen.height*14/16,75,25),"Next")){
			Application.LoadLevel("T16 Step");
		}
		if (GUI.Button(new Rect(Screen.width*13/16,Screen.height*14/16,75,25),"Back")){
			Application.LoadLevel("T14 Step");
		}
		GUI.Label (new Rect (Screen.width * 1 / 16, Screen.height * 1 / 16, 300, 500), "Step Fifteen\n\nAttach (2) Outrigger Brackets between Outrigger Stop Dowels using (4) 109049 screws.");
	}
}
