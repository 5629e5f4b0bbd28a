/*
 * Marks progress on a stage map from two saved values. Start compares "Unlocked" with
 * "Previousstage": a higher unlocked value runs StageUnlocked, otherwise StagePreview runs. Both
 * hide the lock buttons before the reached stage, tint its image red and save the reached value as
 * "Previousstage". StagePreview also slides the canvas.
 */
using UnityEngine;
using UnityEngine.UI;

public class MappingManager : MonoBehaviour {

	[SerializeField]
	int stageunlock;


	[SerializeField]
	int previousstage;

	[Header ("stage unlocked")]
	public GameObject[] stageunlockedbutton;

	[Header ("stage")]
	public Image[] stage;


	public RectTransform canvasposition;
	public int numbergoes;
	// Use this for initialization
	void Start () {
		UnlockingThestage();


		
	}

	void UnlockingThestage(){

		stageunlock=PlayerPrefs.GetInt("Unlocked");
		previousstage=PlayerPrefs.GetInt("Previousstage");


		
		// Example: Unlocked 4 and Previousstage 3 hide buttons 0 to 2, tint stage[2] and save 4,
		// so the next load takes the preview path with 4.
		if(stageunlock>previousstage){
			StageUnlocked(stageunlock);

		}
		if(stageunlock<=previousstage){
			   StagePreview(previousstage);
		}
	

	}


	void StagePreview(int previousstage){
		for(int i=0;i<stageunlockedbutton.Length;i++){
			// Values below 2 run no inner pass, and both arrays need at least value-1 entries. The
			// canvas moves on x by numbergoes minus the stage image's x, recomputed from the
			// current positions on each outer pass.
			for(int j=0;j<=previousstage-2;j++){
				stageunlockedbutton[j].SetActive(false);
				stage[previousstage-2].color = Color.red;
				 canvasposition.position = new Vector3(canvasposition.position.x+numbergoes-stage[previousstage-2].rectTransform.position.x, canvasposition.position.y, canvasposition.position.z);

			}

			PlayerPrefs.SetInt("Previousstage", previousstage);
		
			
		}
	}
		

	void StageUnlocked(int stageunlock){
		
		for(int i=0;i<stageunlockedbutton.Length;i++){
			for(int j=0;j<=stageunlock-2;j++){
				stageunlockedbutton[j].SetActive(false);
				stage[stageunlock-2].color = Color.red;

			}
			
		}

				PlayerPrefs.SetInt("Previousstage", stageunlock);
				
				Debug.LogWarning("stage unlocked stage");


	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
