/*
 * Shows the final Step Sixteen instruction with only a Back button, which loads the fifteenth step
 * scene. No Next button is drawn.
 */
using UnityEngine;

public class NextSixteenButton : MonoBehaviour {
	public GUISkin buttonSkin;
	
	void OnGUI () {
		GUI.skin = buttonSkin;

		if (GUI.Button (new Rect (Screen.width * 13/16, Screen.height * 14/16, 75, 25), "Back")) {
			Application.LoadLevel("T15 Step");
		}
		GUI.Label (new Rect (Screen.width * 1/16, Screen.height * 1/16, 300, 500), 
		           "Step Sixteen\n\nGreatly Tap (4) Plastic Feet into bottom of each (4) Table Legs.\n\nTurn Table upright using 2 people. Take care, don't allow Leaves to slide out while inverting.");
	}
}
