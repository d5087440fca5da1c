/*
 * Shows the Step Five instruction text plus Next and Back buttons that load scenes "T6 Step" and
 * "T4 Step", drawn with the assigned skin.
 */
using UnityEngine;

public class NextFiveButton : MonoBehaviour {
	public GUISkin buttonSkin;
	void OnGUI () {
		// The skin is set on each OnGUI call before drawing, so it applies to every control drawn
		// below.
		GUI.skin = buttonSkin;
   		if (GUI.Button(new Rect(Screen.width*14/16,Screen.height*14/16,75,25),"Next")){
			Application.LoadLevel("T6 Step");
		}
		if (GUI.Button(new Rect(Screen.width*13/16,Screen.height*14/16,75,25),"Back")){
			Application.LoadLevel("T4 Step");
		}
		GUI.Label (new Rect (Screen.width * 1 / 16, Screen.height * 1 / 16, 300, 500), "Step Five\n\nAttach front and rear Table Frame Boards to right Table Frame Board using (2) 100325 screws in each Bracket.\n\nNote: Ensure holes in front and rear Table Frame Boards are facing the same direction as the square slots cut in the right Table Frame Board.");
	}
}
