/*
 * Orbits this object around a target while the first touch moves, keeping the pitch within limits
 * and holding a fixed distance from the target.
 */
using UnityEngine;

public class TouchOrbit : MonoBehaviour
{
	public Transform target;
	
	public float distance = 10.0f;
	
	public float xSpeed = 250.0f;
	public float ySpeed = 120.0f;
	public float yMinLimit = -20;
	public float yMaxLimit = 80;
	
	private float x = 0.0f;
	private float y = 0.0f;
	
	
	void Start ()
	{
		// Seeding x and y from the current rotation stops the first drag from snapping the view to
		// zero angles.
		var angles = transform.eulerAngles;
		x = angles.y;
		y = angles.x;
		
		// Freezing rigidbody rotation keeps physics from turning the object against the orbit.
		if (GetComponent<Rigidbody>()) {
			GetComponent<Rigidbody>().freezeRotation = true;
		}
	}
	
	void Update ()
	{
		if (Input.touchCount > 0) {
			if (Input.GetTouch(0).phase == TouchPhase.Moved) {
				
				x += Input.GetAxis("Mouse X") * xSpeed * Time.deltaTime;
				y -= Input.GetAxis("Mouse Y") * ySpeed * Time.deltaTime;
				y = ClampAngle(y, yMinLimit, yMaxLimit);
				transform.rotation = Quaternion.Euler(y, x, 0);
				
				// Rotating (0,0,-distance) places the object behind the target. At zero angles and
				// a distance of 10, it sits 10 units back on z. The target must be assigned.
				transform.position = Quaternion.Euler(y, x, 0) * (new Vector3(0.0f, 0.0f, -distance)) + target.position;
			}
		}
	}
	
	static float ClampAngle (float angle, float min, float max)
	{
		// Wraps by 360 once and then clamps, so -370 becomes -10, which is inside the -20 to 80
		// range.
		if (angle < -360) {
			angle += 360;
		}
		if (angle > 360) {
			angle -= 360;
		}
		return Mathf.Clamp (angle, min, max);
	}
}
