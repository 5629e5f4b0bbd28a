/*
 * Moves this object onto the target every LateUpdate, offset along world z by 3 times the frame
 * time. It also accumulates single-touch and mouse deltas into two angle values and clamps the
 * vertical one; no rotation is applied to the transform.
 */
using UnityEngine;

public class CameraRotation : MonoBehaviour {
	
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

				x += Input.GetAxis("Mouse X") * xSpeed * 0.02f;
				y -= Input.GetAxis("Mouse Y") * ySpeed * 0.02f;
			
			    y = ClampAngle(y, yMinLimit, yMaxLimit);
			
				// At 60 frames per second the z offset is about 0.05 units, and it shrinks as the
				// frame rate rises.
				Vector3 position = new Vector3(0,0,3f*Time.deltaTime) + target.position;
			
				transform.position = position;


		
			}
	}
	
	/// <summary>
	/// Wraps the angle once by 720 if it lies beyond ±720, then clamps it. With the default limits,
	/// 800 becomes 80 and stays 80, and -30 becomes -20.
	/// </summary>
	static float ClampAngle (float angle,float min,float max) {
		if (angle < -720)
			angle += 720;
		if (angle > 720)
			angle -= 720;

		return Mathf.Clamp (angle, min, max);
	}
}
