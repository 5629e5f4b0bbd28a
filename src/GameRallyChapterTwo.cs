/*
 * Controls a race scene. At start it reads the saved "spawnpoint" value and activates the matching
 * point object, and 0.2 seconds later it swaps the active camera. The remaining methods reload
 * this race or go to the main menu by scene name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameRallyChapterTwo : MonoBehaviour {

	public GameObject point1;
	public GameObject point2;
	public GameObject point3;
	public GameObject point4;
	public GameObject point5;
	public GameObject point6;
	public GameObject point7;
	public GameObject point8; 	

	[Header("temporary work with camera")]
	public GameObject  CamRcc;
	public GameObject Camera2;

	public int spawnpointok;
	// Use this for initialization
	void Start () {
		// Invoke finds the method by its name string, so renaming MainCameraAccess breaks this
		// call without a compile error.
		Invoke("MainCameraAccess", 0.2f);
		spawnpointok=PlayerPrefs.GetInt("spawnpoint");
		// Values 16 to 23 map in order to point1 to point8, so 18 activates point3; any other
		// value activates none.
		if(spawnpointok==16){
			point1.SetActive(true);
		}

		if(spawnpointok==17){
			point2.SetActive(true);
		}

		if(spawnpointok==18){
			point3.SetActive(true);
		}

		if(spawnpointok==19){
			point4.SetActive(true);
		}

		if(spawnpointok==20){
			point5.SetActive(true);
		}

		if(spawnpointok==21){
			point6.SetActive(true);
		}

		if(spawnpointok==22){
			point7.SetActive(true);
		}

		if(spawnpointok==23){
			point8.SetActive(true);
		}




		
	}
	
	public void RestartGameManager(){
		SceneManager.LoadScene("Race 02");


	}

	public void Mainmenu(){
		SceneManager.LoadScene("mainmenu");

	}



	public void MainCameraAccess(){
		Camera2.SetActive(false);
		CamRcc.SetActive(true);

	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
