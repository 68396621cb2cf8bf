/*
 * Marks the junction busy on the four stopperScript objects stop1 to stop4 while an otonomCar is
 * inside this trigger, and clears the mark on exit.
 */
using UnityEngine;

public class kavsakIsBusy : MonoBehaviour {

		// Use this for initialization
		void Start () {
	
		}
		
		// Update is called once per frame
		void Update () {
	
		}
	void OnTriggerEnter(Collider coll) {
			if(coll.name == "otonomCar")
			{
					// The flag is a plain bool, not a count, so any otonomCar exit sets all four
					// to false.
					GameObject.Find("stop1").GetComponent<stopperScript>().kavsakIsBusy = true;
					GameObject.Find("stop2").GetComponent<stopperScript>().kavsakIsBusy = true;
					GameObject.Find("stop3").GetComponent<stopperScript>().kavsakIsBusy = true;
					GameObject.Find("stop4").GetComponent<stopperScript>().kavsakIsBusy = true;

			}
	}
	void OnTriggerExit(Collider coll) {
			if(coll.name == "otonomCar")
			{
					GameObject.Find("stop1").GetComponent<stopperScript>().kavsakIsBusy = false;
					GameObject.Find("stop2").GetComponent<stopperScript>().kavsakIsBusy = false;
					GameObject.Find("stop3").GetComponent<stopperScript>().kavsakIsBusy = false;
					GameObject.Find("stop4").GetComponent<stopperScript>().kavsakIsBusy = false;
			}
	}
}
