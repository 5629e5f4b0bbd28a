/*
 * Pans the map camera on the XZ plane at panspeed units per second, driven by the W, A, S and D
 * keys in Update or by the four button methods. Every path edits the cached pos and writes it back
 * to the transform. Update reloads pos from the transform first, so moves made elsewhere are kept.
 */
using UnityEngine;

public class MapCameraControl : MonoBehaviour {
public Vector2 panlimit;


	public float panspeed = 20;
	/// <summary>
	/// Shared by Update and the button methods; between frames it holds the last written position.
	/// </summary>
	Vector3 pos;


	// Use this for initialization
	void Start () {
		pos=transform.position;
		
	}
	
	// Update is called once per frame
	void Update () {
		pos=transform.position;
if(Input.GetKey("w")){
			pos.z = pos.z + (panspeed*Time.deltaTime);
		}

		transform.position=pos;

		if(Input.GetKey("s")){
			pos.z = pos.z - (panspeed*Time.deltaTime);
		}

		transform.position=pos;

		if(Input.GetKey("d")){
			pos.x = pos.x + (panspeed*Time.deltaTime);
		}

		transform.position=pos;

		if(Input.GetKey("a")){
			pos.x = pos.x - (panspeed*Time.deltaTime);
		}


		transform.position=pos;
	}


	public void upbuttonFix(){

			// At panspeed 20 and 60 frames per second, each call moves about 0.33 units.
			pos.z = pos.z + (panspeed*Time.deltaTime);

		transform.position=pos;

	}

	public void downbuttonFix(){
		
			pos.z = pos.z - (panspeed*Time.deltaTime);
	
		transform.position=pos;

	}

	public void rightbuttonFix(){
		
			pos.x = pos.x + (panspeed*Time.deltaTime);

		transform.position=pos;

	}

	public void leftbuttonFix(){
		
			pos.x = pos.x - (panspeed*Time.deltaTime);

		transform.position=pos;

	}
}
