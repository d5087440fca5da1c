// The start: does the engine's part for the scripts in src/. It puts them on one GameObject, sets the fields that a
// scene would, runs a frame of the stand-in's player loop for each INPUT and prints what the screen shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;

// Builds one GameObject from the component names in the first argument, plus a second object,
// Target, whose transform fills every Transform field while the object itself fills every
// GameObject field. An optional WIDTHxHEIGHT sets the screen. Each remaining input, a click, a
// drag or a bare frame, then sets the stub's touches and axes, runs one PlayerLoop.Frame over both
// objects and prints the drawn controls, any loaded level, each component's state and the object's
// pose. The invariant culture makes float.Parse and the printed numbers use a dot as the decimal
// point.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
if (args.Length == 0) {
	Console.Error.WriteLine ("usage: COMPONENTS [WIDTHxHEIGHT] [click:X,Y | drag:DX,DY | frame ...]");
	return 1;
}
var gameObject = new GameObject ("Object");
var target = new GameObject ("Target");
var components = new List<Component> ();
foreach (var name in args[0].Split (',')) {
	// Animator and Rigidbody come from the stub assembly; any other name must be a full type name
	// in the assembly that holds StepOne.
	var type = name == "Animator" ? typeof (Animator) : name == "Rigidbody" ? typeof (Rigidbody) : typeof (StepOne).Assembly.GetType (name);
	if (type == null || !typeof (Component).IsAssignableFrom (type)) {
		Console.Error.WriteLine ("unknown component: " + name);
		return 1;
	}
	components.Add (gameObject.AddComponent (type));
}
// The fields that a scene sets in the inspector.
foreach (var component in components) {
	// GetFields returns only public fields, so a non-public field is left unset.
	foreach (var field in component.GetType ().GetFields ()) {
		if (field.FieldType == typeof (GameObject)) {
			field.SetValue (component, gameObject);
		} else if (field.FieldType == typeof (Transform)) {
			field.SetValue (component, target.transform);
		}
	}
}
var inputs = args.Skip (1).ToList ();
// For example, 800x600 sets the screen to 800 by 600 and is dropped from the inputs; without it
// the screen is 1024 by 768.
var size = Regex.Match (inputs.FirstOrDefault () ?? "", @"^(\d+)x(\d+)$");
if (size.Success) {
	inputs.RemoveAt (0);
}
Screen.SetResolution (size.Success ? int.Parse (size.Groups[1].Value) : 1024, size.Success ? int.Parse (size.Groups[2].Value) : 768, false);
if (inputs.Count == 0) {
	inputs.Add ("frame");
}
Time.deltaTime = 0.02f;
foreach (var input in inputs) {
	var values = input.Split (':', ',');
	Vector3? click = null;
	// Touches and the loaded level are reset every frame, so a drag or a load shows only in its
	// own frame; the axes keep their last values.
	Input.touches = new Touch[0];
	Application.loadedLevelName = null;
	// A click or drag without exactly two numbers, such as click:5, falls through to the
	// unknown-input error.
	if (values[0] == "click" && values.Length == 3) {
		click = new Vector3 (float.Parse (values[1]), float.Parse (values[2]), 0);
	} else if (values[0] == "drag" && values.Length == 3) {
		Input.touches = new[] { new Touch { phase = TouchPhase.Moved } };
		Input.axes["Mouse X"] = float.Parse (values[1]);
		Input.axes["Mouse Y"] = float.Parse (values[2]);
	} else if (input != "frame") {
		Console.Error.WriteLine ("unknown input: " + input);
		return 1;
	}
	Console.WriteLine ("frame " + input);
	foreach (var control in PlayerLoop.Frame (new[] { gameObject, target }, click)) {
		var rect = control.rect;
		Console.WriteLine ($"  {control.kind} {rect.x} {rect.y} {rect.width} {rect.height} {control.text.Replace ("\n", "\\n")}");
	}
	if (Application.loadedLevelName != null) {
		Console.WriteLine ("  loaded level: " + Application.loadedLevelName);
	}
	foreach (var component in components) {
		if (component is Animator animator) {
			Console.WriteLine ($"  Animator speed {animator.speed}, triggers: {string.Join (", ", animator.triggers)}");
		} else if (component is Rigidbody rigidbody) {
			Console.WriteLine ($"  Rigidbody freezeRotation {rigidbody.freezeRotation}");
		} else {
			Console.WriteLine ($"  {component.GetType ().Name} enabled {((Behaviour) component).enabled}");
		}
	}
	Console.WriteLine ($"  position {gameObject.transform.position}, rotation {gameObject.transform.eulerAngles}");
}
return 0;
