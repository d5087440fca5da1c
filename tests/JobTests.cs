/*
 * Tests each script from src on one fresh GameObject, driving it only through PlayerLoop.Frame and
 * the stub's static Input, Screen, Application and Time. The constructor, which runs before every
 * test, resets that shared state. The helpers turn a click into a frame with a MouseDown pass, and
 * a drag into a frame with one touch and both mouse axes. Assertions read the controls drawn in
 * the Repaint pass, the level name the stub recorded, and the components' fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The jobs of ../shared/jobs.md, each through the scripts in src/ as the stand-in's player loop runs them.
// The engine's state is static, so the tests stay in this one class, which xunit runs in turn.
public class JobTests {
	/// <summary>
	/// Each test gets its own object, but Input.axes is never cleared between tests, so each Drag
	/// sets both axes it uses.
	/// </summary>
	readonly GameObject gameObject = new GameObject ("Object");

	public JobTests () {
		Screen.SetResolution (1024, 768, false);
		Application.loadedLevelName = null;
		Input.touches = new Touch[0];
		Time.deltaTime = 0.02f;
	}

	/// <summary>
	/// Only this test's object is in the scene, so the scripts on any other GameObject built in a
	/// test never run.
	/// </summary>
	List<DrawnControl> Frame (Vector3? click = null) {
		return PlayerLoop.Frame (new[] { gameObject }, click);
	}

	/// <summary>
	/// Coordinates count from the top left; a click adds a MouseDown pass between Layout and
	/// Repaint.
	/// </summary>
	List<DrawnControl> Click (float x, float y) {
		return Frame (new Vector3 (x, y, 0));
	}

	void Drag (float mouseX, float mouseY, TouchPhase phase = TouchPhase.Moved) {
		Input.touches = new[] { new Touch { phase = phase } };
		Input.axes["Mouse X"] = mouseX;
		Input.axes["Mouse Y"] = mouseY;
		Frame ();
	}

	static void AssertNear (Vector3 expected, Vector3 actual) {
		Assert.Equal (expected.x, actual.x, 3);
		Assert.Equal (expected.y, actual.y, 3);
		Assert.Equal (expected.z, actual.z, 3);
	}

	[Fact]
	public void AStepShowsItsInstructionsInItsSkin () {
		var step = gameObject.AddComponent<NextFiveButton> ();
		step.buttonSkin = new GUISkin ();
		var label = Frame ().Single (control => control.kind == "Label");
		Assert.Equal (new Rect (64, 48, 300, 500), label.rect);
		Assert.StartsWith ("Step Five\n\nAttach front and rear Table Frame Boards to right Table Frame Board", label.text);
		Assert.Same (step.buttonSkin, GUI.skin);
	}

	[Fact]
	public void NextAndBackLoadTheNeighbouringSteps () {
		gameObject.AddComponent<NextFiveButton> ();
		var drawn = Frame ();
		// The two rects overlap from 896 to 907, so the clicks at 950 and 840 each fall inside
		// just one button.
		Assert.Contains (new DrawnControl ("Button", new Rect (896, 672, 75, 25), "Next"), drawn);
		Assert.Contains (new DrawnControl ("Button", new Rect (832, 672, 75, 25), "Back"), drawn);
		Click (950, 680);
		Assert.Equal ("T6 Step", Application.loadedLevelName);
		Click (840, 680);
		Assert.Equal ("T4 Step", Application.loadedLevelName);
	}

	[Fact]
	public void AClickOnNeitherButtonLoadsNothing () {
		gameObject.AddComponent<NextFiveButton> ();
		// 600 lies left of both buttons, so no button takes the click and the name stays null from
		// the constructor.
		Click (600, 680);
		Assert.Null (Application.loadedLevelName);
	}

	[Fact]
	public void TheFirstStepHasNoBackAndTheLastNoNext () {
		var step = gameObject.AddComponent<NextOneButton> ();
		Assert.DoesNotContain (Click (840, 680), control => control.text == "Back");
		Assert.Null (Application.loadedLevelName);
		// Once disabled, the first step drops out of every pass of later frames, so only the
		// sixteenth step draws.
		step.enabled = false;
		gameObject.AddComponent<NextSixteenButton> ();
		Assert.DoesNotContain (Click (950, 680), control => control.text == "Next");
		Assert.Null (Application.loadedLevelName);
	}

	[Fact]
	public void ReturnToMenuLoadsTheTitle () {
		gameObject.AddComponent<ReturnToTitle> ();
		Assert.Contains (new DrawnControl ("Button", new Rect (50, 672, 150, 25), "Return To Menu"), Frame ());
		Click (60, 680);
		Assert.Equal ("T0 Title", Application.loadedLevelName);
	}

	[Fact]
	public void StartSetsTheSixteenStepTriggers () {
		var animator = gameObject.AddComponent<Animator> ();
		gameObject.AddComponent<StepOne> ();
		// The row's area is 409, 691, 204 by 76; Start is the left half of it.
		Assert.Equal (new Rect (409, 691, 102, 76), Frame ().Single (control => control.text == "Start").rect);
		// 450, 720 lies inside Start's span of 409 to 511 by 691 to 767.
		Click (450, 720);
		Assert.Equal (new[] { "Step One", "Step Two", "Step Three", "Step Four", "Step Five", "Step Six", "Step Seven", "Step Eight",
			"Step Nine", "Step Ten", "Step Eleven", "Step Twelve", "Step Thirteen", "Step Fourteen", "Step Fifteen", "Step Sixteen" }, animator.triggers);
		Assert.Equal (1, animator.speed);
	}

	[Fact]
	public void PauseHoldsTheAnimationUntilClickedAgain () {
		var animator = gameObject.AddComponent<Animator> ();
		gameObject.AddComponent<StepOne> ();
		// 560 lies in the row's right half, 511 to 613, beside Start.
		Click (560, 720);
		Assert.Equal (0, animator.speed);
		Assert.Empty (animator.triggers);
		Frame ();
		Assert.Equal (0, animator.speed);
		Click (560, 720);
		Assert.Equal (1, animator.speed);
	}

	[Theory]
	[InlineData (true)]
	[InlineData (false)]
	public void NextLeavesTheAnimationOnlyWhileStepOneIsActive (bool active) {
		gameObject.AddComponent<Animator> ();
		var stepOne = gameObject.AddComponent<StepOne> ();
		var stepOneObject = new GameObject ("Step One");
		stepOneObject.SetActive (active);
		gameObject.AddComponent<Next> ().stepOne = stepOneObject;
		var drawn = Click (830, 620);
		Assert.Equal (!active, stepOne.enabled);
		// Start is drawn only while StepOne is still enabled, and Runs is checked again in the
		// Repaint pass of the same frame as the click.
		Assert.Equal (!active, drawn.Any (control => control.text == "Start"));
	}

	[Fact]
	public void ADragOrbitsTheCameraAroundTheTarget () {
		gameObject.transform.rotation = Quaternion.Euler (10, 30, 0);
		var target = new GameObject ("Target");
		target.transform.position = new Vector3 (1, 2, 3);
		gameObject.AddComponent<TouchOrbit> ().target = target.transform;
		Drag (1, 0.5f);
		// Yaw 30 + 1 * 250 * 0.02, pitch 10 - 0.5 * 120 * 0.02, at distance 10 from the target.
		AssertNear (new Vector3 (8.8f, 35, 0), gameObject.transform.eulerAngles);
		// The expected position is the target minus ten times the rotated forward axis, which for
		// yaw 35 and pitch 8.8 is (sin 35 cos 8.8, -sin 8.8, cos 35 cos 8.8).
		double yaw = 35 * Math.PI / 180, pitch = 8.8 * Math.PI / 180;
		AssertNear (new Vector3 ((float) (1 - 10 * Math.Sin (yaw) * Math.Cos (pitch)), (float) (2 + 10 * Math.Sin (pitch)),
			(float) (3 - 10 * Math.Cos (yaw) * Math.Cos (pitch))), gameObject.transform.position);
	}

	[Fact]
	public void AFrameWithoutAMovingTouchLeavesTheCamera () {
		gameObject.AddComponent<TouchOrbit> ().target = new GameObject ("Target").transform;
		// The plain frame runs Start first; after it, a Stationary touch with both axes at 1 still
		// moves nothing.
		Frame ();
		Drag (1, 1, TouchPhase.Stationary);
		AssertNear (new Vector3 (0, 0, 0), gameObject.transform.position);
		AssertNear (new Vector3 (0, 0, 0), gameObject.transform.eulerAngles);
	}

	[Fact]
	public void PitchIsClampedToItsLimits () {
		gameObject.AddComponent<TouchOrbit> ().target = new GameObject ("Target").transform;
		// 0 + 100 * 120 * 0.02 = 240, above 80.
		Drag (0, -100);
		Assert.Equal (80, gameObject.transform.eulerAngles.x, 3);
		// 80 - 200 * 120 * 0.02 = -400, wrapped once to -40, below -20.
		Drag (0, 200);
		// The pitch is held at -20, which eulerAngles reads back as 340.
		Assert.Equal (340, gameObject.transform.eulerAngles.x, 3);
	}

	[Fact]
	public void StartFreezesTheRigidbodyRotation () {
		gameObject.AddComponent<TouchOrbit> ();
		var body = gameObject.AddComponent<Rigidbody> ();
		// Start runs inside this frame, after both components exist, so the Rigidbody added second
		// is already there.
		Frame ();
		Assert.True (body.freezeRotation);
	}
}
