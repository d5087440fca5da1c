/*
 * Drives an Animator through sixteen step triggers from an on-screen Start button, and freezes or
 * resumes it with a Pause toggle. The triggers are hashed once per instance and all fired
 * together, and the Animator's own transitions decide which steps play and in what order.
 */
using UnityEngine;

public class StepOne : MonoBehaviour {
	public Animator anim;
	bool toggleAnim;
	/// <summary>
	/// Each name must match a trigger parameter in the Animator controller, and hashing avoids
	/// string lookups on every click.
	/// </summary>
	int StepOneHash = Animator.StringToHash("Step One");
	int StepTwoHash = Animator.StringToHash("Step Two");
	int StepThreeHash = Animator.StringToHash("Step Three");
	int StepFourHash = Animator.StringToHash("Step Four");
	int StepFiveHash = Animator.StringToHash("Step Five");
	int StepSixHash = Animator.StringToHash("Step Six");
	int StepSevenHash = Animator.StringToHash("Step Seven");
	int StepEightHash = Animator.StringToHash("Step Eight");
	int StepNineHash = Animator.StringToHash("Step Nine");
	int StepTenHash = Animator.StringToHash("Step Ten");
	int StepElevenHash = Animator.StringToHash("Step Eleven");
	int StepTwelveHash = Animator.StringToHash("Step Twelve");
	int StepThirteenHash = Animator.StringToHash("Step Thirteen");
	int StepFourteenHash = Animator.StringToHash("Step Fourteen");
	int StepFifteenHash = Animator.StringToHash("Step Fifteen");
	int StepSixteenHash = Animator.StringToHash("Step Sixteen");
	// Use this for initialization
	void Start () {
		// This replaces any Animator set in the Inspector, so the script needs an Animator on the
		// same GameObject.
		anim = GetComponent<Animator>();
	}

	void OnGUI(){
		
		GUILayout.BeginArea(new Rect(Screen.width * 40/100, Screen.height * 90/100, Screen.width * 20/100, Screen.height * 10/100));
		GUILayout.BeginHorizontal();

		// A trigger stays set until a transition consumes it, so each one waits for the transition
		// that uses it.
		if(GUILayout.Button("Start", GUILayout.MinHeight(Screen.height*10/100))){
			anim.SetTrigger(StepOneHash);
			anim.SetTrigger(StepTwoHash);
			anim.SetTrigger(StepThreeHash);
			anim.SetTrigger(StepFourHash);
			anim.SetTrigger(StepFiveHash);
			anim.SetTrigger(StepSixHash);
			anim.SetTrigger(StepSevenHash);
			anim.SetTrigger(StepEightHash);
			anim.SetTrigger(StepNineHash);
			anim.SetTrigger(StepTenHash);
			anim.SetTrigger(StepElevenHash);
			anim.SetTrigger(StepTwelveHash);
			anim.SetTrigger(StepThirteenHash);
			anim.SetTrigger(StepFourteenHash);
			anim.SetTrigger(StepFifteenHash);
			anim.SetTrigger(StepSixteenHash);
		}
		// The toggle state is applied to the Animator on every OnGUI call: speed 0 when on, 1 when
		// off.
		toggleAnim = GUILayout.Toggle(toggleAnim, "Pause", "button", GUILayout.MinHeight(Screen.height*10/100));
		if(!toggleAnim){
			anim.speed = 1;
		} else if (toggleAnim){
			anim.speed = 0;
		}
		
		GUILayout.EndHorizontal();
		GUILayout.EndArea();
	}
}
