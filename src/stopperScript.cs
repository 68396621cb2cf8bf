/*
 * Coordinates turns at a junction shared by four objects named stop1 to stop4, each with its own
 * Index, and each instance writes its changes into the other three by finding them by name.
 * genelSira holds whose turn it is. When the object named box2 stays in the trigger of the stop
 * holding the turn, that stop becomes "going" and marks the others "busy". After 2.5 seconds of
 * going, all four return to "ready".
 */
using UnityEngine;

public class stopperScript : MonoBehaviour {
	public bool kavsakIsBusy;
	public string state="";
	public int genelSira =1, Index;
	public float time;
	public float time2;
	public float busyTime;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// kavsakIsBusy clears once it has stayed set for 3 seconds.
		if (kavsakIsBusy){
			busyTime += Time.deltaTime;
		} else {
			busyTime = 0;
		}
		if (busyTime > 3) {
			kavsakIsBusy = false;
		}
		// time only advances while going, and leaving "going" at 2.5 seconds is what reopens the
		// junction for the others.
		if (state == "going") {
			time += Time.deltaTime;
		}
		if (time > 2.5f) {
			time = 0;
			state = "ready";
			if(Index!=1){
				GameObject.Find("stop1").GetComponent<stopperScript>().state= "ready";
			}
			if(Index!=2){
				GameObject.Find("stop2").GetComponent<stopperScript>().state= "ready";
			}
			if(Index!=3){
				GameObject.Find("stop3").GetComponent<stopperScript>().state= "ready";
			}
			if(Index!=4){
				GameObject.Find("stop4").GetComponent<stopperScript>().state= "ready";
			}
		}

		// Time spent holding the turn without going builds up. At 0.5 seconds the turn advances on
		// all four stops.
		if (genelSira == Index && state != "going") {
			time2 +=Time.deltaTime;
		}
		if (time2 > 0.5f && genelSira == Index) {
			genelSira++;
			if(Index!=1){
				GameObject.Find("stop1").GetComponent<stopperScript>().genelSira++;
			}
			if(Index!=2){
				GameObject.Find("stop2").GetComponent<stopperScript>().genelSira++;
			}
			if(Index!=3){
				GameObject.Find("stop3").GetComponent<stopperScript>().genelSira++;
			}
			if(Index!=4){
				GameObject.Find("stop4").GetComponent<stopperScript>().genelSira++;
			}
			time2 = 0;
		}


		// genelSira runs from 1 to 4 and wraps, so a stop with Index 4 moves it from 4 to 5 and
		// then straight back to 1 in the same frame.
		if (genelSira > 4) {
			genelSira = 1;
		}
	}

	void OnTriggerStay(Collider coll){
		if (coll.name == "box2") {
			// A stop can claim the junction only on its own turn, while no other stop has marked
			// it busy and kavsakIsBusy is clear.
			if (state != "busy" && !kavsakIsBusy && Index == genelSira) {
				if(Index!=1){
					GameObject.Find("stop1").GetComponent<stopperScript>().state= "busy";
				}
				if(Index!=2){
					GameObject.Find("stop2").GetComponent<stopperScript>().state= "busy";
				}
				if(Index!=3){
					GameObject.Find("stop3").GetComponent<stopperScript>().state= "busy";
				}
				if(Index!=4){
					GameObject.Find("stop4").GetComponent<stopperScript>().state= "busy";
				}
				state = "going";
			}
		}
	}

	/// <summary>
	/// Another entry by box2 while going restarts the 2.5 second count.
	/// </summary>
	void OnTriggerEnter(Collider coll){
		if (coll.name == "box2") {
			if (state == "going") {
				time = 0;
			}
		}
	}

}
