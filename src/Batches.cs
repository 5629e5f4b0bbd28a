/*
 * Hides a leading run of 23 scene objects once at scene start, driven by a saved count. Start
 * reads the integer stored under "Batches". For a value N from 1 to 23 it deactivates objects 1
 * through N, where each object is identified by its field's trailing number. Nothing here ever
 * turns an object back on. A missing key reads as 0, and 0, negatives or values above 23 match no
 * case, so every object keeps the active state the scene gave it.
 */
using UnityEngine;

public class Batches : MonoBehaviour {

	/// <summary>
	/// Assigned in the inspector. Only the fields that the stored count reaches are used: with a
	/// count of 5, batches1 to batches5 are touched and the rest never are. An unassigned field
	/// inside that range makes SetActive throw, which stops Start at that point.
	/// </summary>
	public GameObject batches1;
	public GameObject batches2;
	public GameObject batches3;
	public GameObject batches4;
	public GameObject batches5;
	public GameObject batches6;
	public GameObject batches7;
	public GameObject batches8;
	public GameObject batches9;
	public GameObject batches10;
	public GameObject batches11;
	public GameObject batches12;
	public GameObject batches13;
	public GameObject batches14;
	public GameObject batches15;
	public GameObject batches16;
	public GameObject batches17;
	public GameObject batches18;
	public GameObject batches19;
	public GameObject batches20;
	public GameObject batches21;
	public GameObject batches22; 
	public GameObject batches23; 

	/// <summary>
	/// Copy of the saved count, set only in Start and never reread, so a change to the saved value
	/// takes effect only when Start runs again on a new instance.
	/// </summary>
	int batches;
	// Use this for initialization
	void Start () {
		// GetInt returns 0 when the key was never saved, and 0 falls through every case below.
		batches = PlayerPrefs.GetInt ("Batches");
		// Cases are cumulative: case N repeats every call of case N-1 and adds batchesN. The
		// hidden set therefore always grows from the first object upward and never has gaps.
		switch (batches) {

		// Smallest handled count: only the first object is hidden.
		case 1:
			batches1.SetActive(false);
			break;

		case 2:
			batches1.SetActive(false);
			batches2.SetActive(false);
			break;

		case 3:
			// Calls run in field order, so if one throws, the lower-numbered objects are already
			// hidden and the later ones are not.
			batches1.SetActive(false);
			batches2.SetActive(false);
			batches3.SetActive(false);
			break;
		
		// Worked example: a saved 4 hides objects 1, 2, 3 and 4, and objects 5 to 23 stay as the
		// scene left them.
		case 4:
			batches1.SetActive(false);
			batches2.SetActive(false);
			batches3.SetActive(false);
			batches4.SetActive(false);
			break;

		case 5:
			batches1.SetActive(false);
			batches2.SetActive(false);
			batches3.SetActive(false);
			batches4.SetActive(false);
			batches5.SetActive(false);
			break;

		case 6:
			batches1.SetActive(false);
			batches2.SetActive(false);
			batches3.SetActive(false);
			batches4.SetActive(false);
			batches5.SetActive(false);
			batches6.SetActive(false);
			break;

		case 7:
			batches1.SetActive(false);
			batches2.SetActive(false);
			batches3.SetActive(false);
			batches4.SetActive(false);
			batches5.SetActive(false);
			batches6.SetActive(false);
			batches7.SetActive(false);
			break;

		case 8:
			batches1.SetActive(false);
			batches2.SetActive(false);
			batches3.SetActive(false);
			batches4.SetActive(false);
			batches5.SetActive(false);
			batches6.SetActive(false);
			batches7.SetActive(false);
			batches8.SetActive(false);
			break;

		case 9:
			batches1.SetActive(false);
			batches2.SetActive(false);
			batches3.SetActive(false);
			batches4.SetActive(false);
			batches5.SetActive(false);
			batches6.SetActive(false);
			batches7.SetActive(false);
			batches8.SetActive(false);
			batches9.SetActive(false);
			break;

		// Ordering by trailing number continues past single digits, so a saved 10 hides batches1
		// to batches10 and nothing else.
		case 10:
			batches1.SetActive(false);
			batches2.SetActive(false);
			batches3.SetActive(false);
			batches4.SetActive(false);
			batches5.SetActive(false);
			batches6.SetActive(false);
			batches7.SetActive(false);
			batches8.SetActive(false);
			batches9.SetActive(false);
			batches10.SetActive(false);
			break;

			case 11:
			batches1.SetActive(false);
			batches2.SetActive(false);
			batches3.SetActive(false);
			batches4.SetActive(false);
			batches5.SetActive(false);
			batches6.SetActive(false);
			batches7.SetActive(false);
			batches8.SetActive(false);
			batches9.SetActive(false);
			batches10.SetActive(false);
			batches11.SetActive(false);
			break;

			case 12:
			batches1.SetActive(false);
			batches2.SetActive(false);
			batches3.SetActive(false);
			batches4.SetActive(false);
			batches5.SetActive(false);
			batches6.SetActive(false);
			batches7.SetActive(false);
			batches8.SetActive(false);
			batches9.SetActive(false);
			batches10.SetActive(false);
			batches11.SetActive(false);
			batches12.SetActive(false);
			break;

			case 13:
			batches1.SetActive(false);
			batches2.SetActive(false);
			batches3.SetActive(false);
			batches4.SetActive(false);
			batches5.SetActive(false);
			batches6.SetActive(false);
			batches7.SetActive(false);
			batches8.SetActive(false);
			batches9.SetActive(false);
			batches10.SetActive(false);
			batches11.SetActive(false);
			batches12.SetActive(false);
			batches13.SetActive(false);
			break;

			case 14:
			batches1.SetActive(false);
			batches2.SetActive(false);
			batches3.SetActive(false);
			batches4.SetActive(false);
			batches5.SetActive(false);
			batches6.SetActive(false);
			batches7.SetActive(false);
			batches8.SetActive(false);
			batches9.SetActive(false);
			batches10.SetActive(false);
			batches11.SetActive(false);
			batches12.SetActive(false);
			batches13.SetActive(false);
			batches14.SetActive(false);
			break;

			case 15:
			batches1.SetActive(false);
			batches2.SetActive(false);
			batches3.SetActive(false);
			batches4.SetActive(false);
			batches5.SetActive(false);
			batches6.SetActive(false);
			batches7.SetActive(false);
			batches8.SetActive(false);
			batches9.SetActive(false);
			batches10.SetActive(false);
			batches11.SetActive(false);
			batches12.SetActive(false);
			batches13.SetActive(false);
			batches14.SetActive(false);
			batches15.SetActive(false);
			break;

			case 16:
			batches1.SetActive(false);
			batches2.SetActive(false);
			batches3.SetActive(false);
			batches4.SetActive(false);
			batches5.SetActive(false);
			batches6.SetActive(false);
			batches7.SetActive(false);
			batches8.SetActive(false);
			batches9.SetActive(false);
			batches10.SetActive(false);
			batches11.SetActive(false);
			batches12.SetActive(false);
			batches13.SetActive(false);
			batches14.SetActive(false);
			batches15.SetActive(false);
			batches16.SetActive(false);
			break;

			case 17:
			batches1.SetActive(false);
			batches2.SetActive(false);
			batches3.SetActive(false);
			batches4.SetActive(false);
			batches5.SetActive(false);
			batches6.SetActive(false);
			batches7.SetActive(false);
			batches8.SetActive(false);
			batches9.SetActive(false);
			batches10.SetActive(false);
			batches11.SetActive(false);
			batches12.SetActive(false);
			batches13.SetActive(false);
			batches14.SetActive(false);
			batches15.SetActive(false);
			batches16.SetActive(false);
			batches17.SetActive(false);
			break;

			case 18:
			batches1.SetActive(false);
			batches2.SetActive(false);
			batches3.SetActive(false);
			batches4.SetActive(false);
			batches5.SetActive(false);
			batches6.SetActive(false);
			batches7.SetActive(false);
			batches8.SetActive(false);
			batches9.SetActive(false);
			batches10.SetActive(false);
			batches11.SetActive(false);
			batches12.SetActive(false);
			batches13.SetActive(false);
			batches14.SetActive(false);
			batches15.SetActive(false);
			batches16.SetActive(false);
			batches17.SetActive(false);
			batches18.SetActive(false);
			break;

			case 19:
			batches1.SetActive(false);
			batches2.SetActive(false);
			batches3.SetActive(false);
			batches4.SetActive(false);
			batches5.SetActive(false);
			batches6.SetActive(false);
			batches7.SetActive(false);
			batches8.SetActive(false);
			batches9.SetActive(false);
			batches10.SetActive(false);
			batches11.SetActive(false);
			batches12.SetActive(false);
			batches13.SetActive(false);
			batches14.SetActive(false);
			batches15.SetActive(false);
			batches16.SetActive(false);
			batches17.SetActive(false);
			batches18.SetActive(false);
			batches19.SetActive(false);
			break;

			case 20:
			batches1.SetActive(false);
			batches2.SetActive(false);
			batches3.SetActive(false);
			batches4.SetActive(false);
			batches5.SetActive(false);
			batches6.SetActive(false);
			batches7.SetActive(false);
			batches8.SetActive(false);
			batches9.SetActive(false);
			batches10.SetActive(false);
			batches11.SetActive(false);
			batches12.SetActive(false);
			batches13.SetActive(false);
			batches14.SetActive(false);
			batches15.SetActive(false);
			batches16.SetActive(false);
			batches17.SetActive(false);
			batches18.SetActive(false);
			batches19.SetActive(false);
			batches20.SetActive(false);
			break;

			case 21:
			batches1.SetActive(false);
			batches2.SetActive(false);
			batches3.SetActive(false);
			batches4.SetActive(false);
			batches5.SetActive(false);
			batches6.SetActive(false);
			batches7.SetActive(false);
			batches8.SetActive(false);
			batches9.SetActive(false);
			batches10.SetActive(false);
			batches11.SetActive(false);
			batches12.SetActive(false);
			batches13.SetActive(false);
			batches14.SetActive(false);
			batches15.SetActive(false);
			batches16.SetActive(false);
			batches17.SetActive(false);
			batches18.SetActive(false);
			batches19.SetActive(false);
			batches20.SetActive(false);
			batches21.SetActive(false);
			break;

			case 22:
			batches1.SetActive(false);
			batches2.SetActive(false);
			batches3.SetActive(false);
			batches4.SetActive(false);
			batches5.SetActive(false);
			batches6.SetActive(false);
			batches7.SetActive(false);
			batches8.SetActive(false);
			batches9.SetActive(false);
			batches10.SetActive(false);
			batches11.SetActive(false);
			batches12.SetActive(false);
			batches13.SetActive(false);
			batches14.SetActive(false);
			batches15.SetActive(false);
			batches16.SetActive(false);
			batches17.SetActive(false);
			batches18.SetActive(false);
			batches19.SetActive(false);
			batches20.SetActive(false);
			batches21.SetActive(false);
			batches22.SetActive(false);
			break;

			// Largest handled count: all 23 objects are hidden. A stored 24 or more matches no
			// case and hides none, rather than hiding all.
			case 23:
			batches1.SetActive(false);
			batches2.SetActive(false);
			batches3.SetActive(false);
			batches4.SetActive(false);
			batches5.SetActive(false);
			batches6.SetActive(false);
			batches7.SetActive(false);
			batches8.SetActive(false);
			batches9.SetActive(false);
			batches10.SetActive(false);
			batches11.SetActive(false);
			batches12.SetActive(false);
			batches13.SetActive(false);
			batches14.SetActive(false);
			batches15.SetActive(false);
			batches16.SetActive(false);
			batches17.SetActive(false);
			batches18.SetActive(false);
			batches19.SetActive(false);
			batches20.SetActive(false);
			batches21.SetActive(false);
			batches22.SetActive(false);
			batches23.SetActive(false);
			break;
		}
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
