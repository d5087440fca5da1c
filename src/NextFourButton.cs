/*
 * Shows the Step Four instruction text plus Next and Back buttons that load scenes "T5 Step" and
 * "T3 Step".
 */
using UnityEngine;

public class NextFourButton : MonoBehaviour {
	public GUISkin buttonSkin;
	void OnGUI () {
		GUI.skin = buttonSkin;
   		if (GUI.Button(new Rect(Screen.width*14/16,Screen.height*14/16,75,25),"Next")){
			Application.LoadLevel("T5 Step");
		}
		if (GUI.Button(new Rect(Screen.width*13/16,Screen.height*14/16,75,25),"Back")){
			Application.LoadLevel("T3 Step");
		}
		// The label box is a fixed 300x500 pixels, placed one sixteenth of the screen in from the
		// top-left corner.
		GUI.Label (new Rect (Screen.width * 1 / 16, Screen.height * 1 / 16, 300, 500), "Step Four\n\nAttach front and rear Table Frame Boards to left Table Frame Board using (2) 100325 screws in each Bracket.\n\nNote: Ensure holes in front and rear Table Frame Boards are facing the same direction as the square slots cut in the left Table Frame Board.");
	}
}
