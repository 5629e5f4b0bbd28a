/*
 * Turns a UI element into a hold-to-pan button for the map camera. Pointer down and up set and
 * clear pressing. While pressing is set, Update calls the MapCameraControl pan method for the
 * chosen direction every frame, but only while cameratrans is inside that direction's limit.
 * OnDisable clears the flag so a hidden button can't keep panning.
 */
using UnityEngine;
using UnityEngine.EventSystems;
public class CameraMoveMapSect : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

	public enum pressbutton{
		UP,
		DOWN,
		RIGHT,
		LEFT
	}

	public pressbutton pressbuttonsection;
	public MapCameraControl mapp;
	public bool pressing;

	public Transform cameratrans;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(pressing==true){
			
				switch (pressbuttonsection) {

				case pressbutton.UP:
					// Limits are checked before moving, so the camera can pass a limit by one
					// frame's step; for example, z at exactly 90 still allows one more move up.
					if (cameratrans.position.z <= 90) {
						mapp.upbuttonFix ();
						Debug.Log ("up");
					}
					break;

				case pressbutton.DOWN: 
					Debug.Log(cameratrans.position.z);
					if (cameratrans.position.z >= 50) {
						Debug.Log ("down");
						mapp.downbuttonFix ();
					}
					break;

				case pressbutton.RIGHT: 
					if (cameratrans.position.x <= 800) {
						Debug.Log ("right");
						mapp.rightbuttonFix ();
					}
					break;

				case pressbutton.LEFT: 
					if (cameratrans.position.x >= 485) {
						Debug.Log ("left");
						mapp.leftbuttonFix ();
					}
					break;
				}

			
			
		}else{
			
			
		}
	}

	public void OnPointerDown(PointerEventData eventData)
    {
		pressing = true;
	}
	
	public void OnPointerUp(PointerEventData eventData)
    {
		pressing = false;


	}



	void OnPress(bool isPressed)
    {
		if (isPressed)
        {
			pressing = true;
		}
		else
        {
			pressing = false;
		}
	}

	void OnDisable()
	{
		pressing=false;
	}




}
