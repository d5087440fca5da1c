/*
 * Draws a Next button that, while the stepOne object is active, disables the StepOne component
 * found on this same object.
 */
using UnityEngine;

public class Next : MonoBehaviour {
	public GameObject stepOne;
	public StepOne step1;
	
	public GameObject stepTwo;
	
	void Start () {
		step1 = GetComponent<StepOne>();
	}
	
	void OnGUI () {
		// The rectangle uses integer percentages of the screen, so a 1000x500 screen gives x 800,
		// y 400, 100 wide and 50 high.
		if (GUI.Button (new Rect (Screen.width * 80/100, Screen.height * 80/100, Screen.width * 10/100, Screen.height * 10/100),
		                "Next")){
			if (stepOne.activeSelf){
				step1.enabled = false;
			}
		}
	}
}
