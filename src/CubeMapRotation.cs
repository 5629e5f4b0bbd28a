using UnityEngine;

public class CubeMapRotation : MonoBehaviour {

	public int speed;
	
	// Update is called once per frame
	void Update () {
		// speed is in whole degrees per second around local z.
		transform.Rotate (0, 0, speed * Time.deltaTime);
		
	}
}
