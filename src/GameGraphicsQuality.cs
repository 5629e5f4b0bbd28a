/*
 * Quality buttons, each applying index 0, 2, 4 or 5 of the project's quality level list. Each then
 * hides the graphic object and shows the settings panel.
 */
using UnityEngine;

public class GameGraphicsQuality : MonoBehaviour {

	public GameObject graphic;
	public GameObject Settingpanel;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public void Lowquality(){
		// These indexes follow the order of levels in the project's quality settings, not fixed
		// level names.
		QualitySettings.SetQualityLevel(0);
Settingpanel.SetActive(true);
		graphic.SetActive(false);

	}


	public void MediumQuality(){
		QualitySettings.SetQualityLevel(2);
		Settingpanel.SetActive(true);
		graphic.SetActive(false);

	}


	public void HighQuality(){
		QualitySettings.SetQualityLevel(4);
		Settingpanel.SetActive(true);
		graphic.SetActive(false);

	}


	public void UltraQuality(){
		QualitySettings.SetQualityLevel(5);
		Settingpanel.SetActive(true);
		graphic.SetActive(false);

	}
}
