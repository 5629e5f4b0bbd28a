/*
 * Pages through a list of car panels with left and right arrows, showing one panel at a time. The
 * current index lives in the static carPanelNo. Each arrow moves it by one, sets which arrows are
 * visible, then HideShowCars activates the panel at that index and deactivates the rest.
 */
using System.Collections.Generic;
using UnityEngine;

public class CarSelection : MonoBehaviour {

	public List<GameObject> carPanel;

	public GameObject leftButton;
	public GameObject rightButton;

	public List<GameObject> carButton;  

	/// <summary>
	/// Static, so the panel index is shared by every instance. Start sets it back to panel 0 with
	/// the arrow buttons.
	/// </summary>
	public static int carPanelNo;

	void Update () {
		
		}
		
	void Start(){

		carPanelNo = 0;
		leftButton.SetActive (false);
		rightButton.SetActive (true);
		for (int i = 0; i <carButton.Count; i++) {
			carButton[i].SetActive (false);
		}

	}

	public void RightButton(){
		
		carPanelNo = carPanelNo + 1;

		// Only indices 0 to 5, 8 and 9 change the arrows, and 9 hides the right arrow. Indices 6,
		// 7 and anything above 9 fall to default and keep the previous arrow state.
		switch (carPanelNo) {


		case 0:
			leftButton.SetActive (false);	
			rightButton.SetActive (true);			
			break;

		case 1:
		case 2:
		case 3:
		case 4:
		case 5:
		case 8:
			leftButton.SetActive (true);	
			rightButton.SetActive (true);			
			break;

			case 9: 
			leftButton.SetActive (true);	
			rightButton.SetActive (false);			
			break;


		default:

			break;

		}

		HideShowCars (carPanelNo);

	}

	public void LeftButtonFunction(){
		
		carPanelNo = carPanelNo - 1;

		// With no case 9 here, stepping left never hides the right arrow. Going below 0 hits
		// default and leaves both arrows as they were.
		switch (carPanelNo) {


		case 0:
			leftButton.SetActive (false);	
			rightButton.SetActive (true);			
			break;

		case 1:
		case 2:
		case 3:
		case 4:
		case 5:
		case 8:
			leftButton.SetActive (true);	
			rightButton.SetActive (true);			
			break;
		default:

			break;

		}

		HideShowCars (carPanelNo);

	}


	/// <summary>
	/// An index outside the list, such as -1, matches no i, so every panel is hidden.
	/// </summary>
	public void HideShowCars(int showCar){
		for (int i = 0; i < carPanel.Count; i++) {

			if (i == showCar) {
				carPanel [showCar].SetActive (true);

			} else {

				carPanel [i].SetActive (false);
			}
		}
	}


}
