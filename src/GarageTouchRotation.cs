/*
 * Orbits this object around the target with one-finger drags. Touch deltas scaled by frame time
 * build yaw and pitch, and pitch is clamped. Each LateUpdate sets the rotation, then places the
 * object at the offset (minx, 0, -distance), rotated by it, from the target.
 */
using UnityEngine;

public class GarageTouchRotation : MonoBehaviour {
	
	public Transform target;
	
	float x = 0.0f;
	float y = 0.0f;

	public float minx;

	public float distance = 10.0f;
	public float xSpeed = 250.0f;
	public float ySpeed = 120.0f;
	
	public float yMinLimit = -20f;
	public float yMaxLimit = 80f;
	void Start () {
		Vector3 angles = transform.eulerAngles;
		x = angles.y;
		y = angles.x;
	}
	
	void LateUpdate (){
			if (target){

				if (Input.touchCount == 1) {
					x += Input.GetTouch(0).deltaPosition.x * Time.deltaTime;
					y += Input.GetTouch(0).deltaPosition.y * Time.deltaTime;
				}
			
			    y = ClampAngle(y, yMinLimit, yMaxLimit);
			
				// Yaw is doubled here. With zero angles, minx 0 and distance 10, the object sits
				// 10 units behind the target on world z.
				Quaternion q = Quaternion.Euler (y, x * 2, 0);
				Vector3 position = q * new Vector3 (minx, 0, -distance) + target.position;
			
				transform.rotation = q;
				transform.position = position;
		
			}
	}
	
	static float ClampAngle (float angle,float min,float max) {
		if (angle < -720)
			angle += 720;
		if (angle > 720)
			angle -= 720;

		return Mathf.Clamp (angle, min, max);
	}
}
