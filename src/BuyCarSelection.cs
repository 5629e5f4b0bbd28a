/*
 * Runs a car shop for cars 2 to 10, backed by saved preferences. Start loads the balance from
 * "Money". Each CarN handler charges carNprice when the balance covers it, then saves the new
 * balance and a "Purchase N" marker. Update rereads every marker each frame and hides that car's
 * buy button, lock button and price text once its marker holds the car's own number, so a purchase
 * shows in the interface on the next frame.
 */
using UnityEngine;

public class BuyCarSelection : MonoBehaviour {

	/// <summary>
	/// These groups begin at car 2; no car 1 fields or handler exist in this class.
	/// </summary>
	[Header ("car buy button")]

	public GameObject car2buybutton;
	public GameObject car3buybutton;
	public GameObject car4buybutton;
	public GameObject car5buybutton;
	public GameObject car6buybutton;
	public GameObject car7buybutton;
	public GameObject car8buybutton;
	public GameObject car9buybutton;
	public GameObject car10buybutton;

	[Header ("car locked button")]
	public GameObject car2lockbutton;
	public GameObject car3lockbutton;
	public GameObject car4lockbutton;
	public GameObject car5lockbutton;
	public GameObject car6lockbutton;
	public GameObject car7lockbutton;
	public GameObject car8lockbutton;
	public GameObject car9lockbutton;
	public GameObject car10lockbutton;

	[Header ("text hide car price")]
	public GameObject text2car;
	public GameObject text3car;
	public GameObject text4car;
	public GameObject text5car;
	public GameObject text6car;
	public GameObject text7car;
	public GameObject text8car;
	public GameObject text9car;
	public GameObject text10car;

	[Header ("other data")]

	int purchase2;
	int purchase3;
	int purchase4;
	int purchase5;
	int purchase6;
	int purchase7;
	int purchase8;
	int purchase9;
	int purchase10;



	[Header ("price of the car")]
	public int car2price;
	public int car3price;
	public int car4price;
	public int car5price;
	public int car6price;
	public int car7price;
	public int car8price;
	public int car9price;
	public int car10price;



	[Header ("total money")]
	public int money;

	// Use this for initialization
	void Start () {
		   money=PlayerPrefs.GetInt("Money");
		
	}
	
	// Update is called once per frame
	void Update () {
		// A key that was never saved reads as 0, which never equals 2, so the car stays
		// purchasable.
		purchase2=PlayerPrefs.GetInt("Purchase 2");
		// Each marker must equal its own car number: "Purchase 5" counts only when it holds 5, and
		// any other value leaves the controls visible.
		if(purchase2==2){			
			car2buybutton.SetActive(false);
			car2lockbutton.SetActive(false);
			text2car.SetActive(false);
		}
		
		purchase3=PlayerPrefs.GetInt("Purchase 3");
		if(purchase3==3){			
			car3buybutton.SetActive(false);
			car3lockbutton.SetActive(false);
			text3car.SetActive(false);
		}
		
		purchase4=PlayerPrefs.GetInt("Purchase 4");
		if(purchase4==4){			
			car4buybutton.SetActive(false);
			car4lockbutton.SetActive(false);
			text4car.SetActive(false);
		}
		
		purchase5=PlayerPrefs.GetInt("Purchase 5");
		if(purchase5==5){			
		car5buybutton.SetActive(false);
		car5lockbutton.SetActive(false);
		text5car.SetActive(false);
		}

		purchase6=PlayerPrefs.GetInt("Purchase 6");
		if(purchase6==6){			
		car6buybutton.SetActive(false);
		car6lockbutton.SetActive(false);
		text6car.SetActive(false);
		}

		purchase7=PlayerPrefs.GetInt("Purchase 7");
		if(purchase7==7){			
		car7buybutton.SetActive(false);
		car7lockbutton.SetActive(false);
		text7car.SetActive(false);
		}

		purchase8=PlayerPrefs.GetInt("Purchase 8");
		if(purchase8==8){			
		car8buybutton.SetActive(false);
		car8lockbutton.SetActive(false);
		text8car.SetActive(false);
		}

		purchase9=PlayerPrefs.GetInt("Purchase 9");
		if(purchase9==9){			
		car9buybutton.SetActive(false);
		car9lockbutton.SetActive(false);
		text9car.SetActive(false);
		}



		purchase10=PlayerPrefs.GetInt("Purchase 10");
		if(purchase10==10){			
		car10buybutton.SetActive(false);
		car10lockbutton.SetActive(false);
		text10car.SetActive(false);
		}


	}



	/// <summary>
	/// Worked example: money 5000 and car2price 3000 leave money at 2000 and save "Purchase 2" as
	/// 2. With money 2500 the call changes nothing and saves nothing.
	/// </summary>
	public void Car2(){
		if (money >=car2price) {
			money = money - car2price;
			// The marker written here is what Update watches to hide this car's controls.
			PlayerPrefs.SetInt("Purchase 2",2);
			PlayerPrefs.SetInt("Money",money);

		}


	}

	public void Car3(){
		if (money >=car3price) {
			money = money - car3price;
			PlayerPrefs.SetInt("Purchase 3",3);
			PlayerPrefs.SetInt("Money",money);

		}


	}


	public void Car4(){
		if (money >=car4price) {
			money = money - car4price;
			PlayerPrefs.SetInt("Purchase 4",4);
			PlayerPrefs.SetInt("Money",money);

		}


	}

	public void Car5(){
		if (money >=car5price) {
			money = money - car5price;
			PlayerPrefs.SetInt("Purchase 5",5);
			PlayerPrefs.SetInt("Money",money);

		}


	}

	public void Car6(){
		if (money >=car6price) {
			money = money - car6price;
			PlayerPrefs.SetInt("Purchase 6",6);
			PlayerPrefs.SetInt("Money",money);

		}


	}

	public void Car7(){
		if (money >=car7price) {
			money = money - car7price;
			PlayerPrefs.SetInt("Purchase 7",7);
			PlayerPrefs.SetInt("Money",money);

		}


	}

	public void Car8(){
		if (money >=car8price) {
			money = money - car8price;
			PlayerPrefs.SetInt("Purchase 8",8);
			PlayerPrefs.SetInt("Money",money);

		}


	}


		public void Car9(){
		if (money >=car9price) {
			money = money - car9price;
			PlayerPrefs.SetInt("Purchase 9",9);
			PlayerPrefs.SetInt("Money",money);

		}


	}


		public void Car10(){
		if (money >=car10price) {
			money = money - car10price;
			PlayerPrefs.SetInt("Purchase 10",10);
			PlayerPrefs.SetInt("Money",money);

		}


	}





}
