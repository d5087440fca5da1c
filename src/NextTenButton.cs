/*
 * Shows the Step Ten leg hardware instruction with Next and Back buttons that load the eleventh
 * and ninth step scenes.
 */
using UnityEngine;

public class NextTenButton : MonoBehaviour {
	public GUISkin buttonSkin;
	
	void OnGUI () {
		GUI.skin = buttonSkin;
		if (GUI.Button (new Rect (Screen.width * 14/16, Screen.height * 14/16, 75, 25), "Next")) {
			Application.LoadLevel("T11 Step");
		}
		
		if (GUI.Button (new Rect (Screen.width * 13/16, Screen.height * 14/16, 75, 25), "Back")) {
			Application.LoadLevel("T9 Step");
		}
		// The label box is fixed at 300 by 500 pixels and offset one sixteenth of the screen from
		// the top-left corner, which is x 64, y 48 on a 1024x768 screen.
		GUI.Label (new Rect (Screen.width * 1/16, Screen.height * 1/16, 300, 500), 
		           "Step Ten\n\nInsert (1) 110912 Nutshaft into (4) Table Legs. Thread (2) 100037 Studs into each Table Leg Nut Shaft. Ensure Studs are threaded at equal depths into Nut Shaft.");
	}
}
