/*
 * Draws a Return To Menu button near the bottom-left corner that loads the title scene.
 */
using UnityEngine;

public class ReturnToTitle : MonoBehaviour {
	public GUISkin buttonSkin;
	
	void OnGUI () {
		GUI.skin = buttonSkin;
		if (GUI.Button (new Rect (50, Screen.height * 14/16, 150, 25), "Return To Menu")) {
			Application.LoadLevel("T0 Title");
		}
	}
}
