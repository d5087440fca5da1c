/*
 * Shows the Step One instruction with a Next button that loads the second step scene. As the first
 * step, it has no Back button.
 */
using UnityEngine;

public class NextOneButton : MonoBehaviour {
	public GUISkin buttonSkin;
	
	void OnGUI () {
		GUI.skin = buttonSkin;
		if (GUI.Button (new Rect (Screen.width * 14/16, Screen.height * 14/16, 75, 25), "Next")) {
			Application.LoadLevel("T2 Step");
		}
		
		GUI.Label (new Rect (Screen.width * 1/16, Screen.height * 1/16, 300, 500), 
		           "Step One\n\nInstall (2) Tabletop spacing blocks to underside of Tabletop using (2) 109533 screws per block.");
	}
}
