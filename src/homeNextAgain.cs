/*
 * Button handlers for the end or pause panel: goHome loads scene 0 and againLevel reloads level0,
 * both restoring normal time scale.
 */
using UnityEngine;

public class homeNextAgain : MonoBehaviour {
	public GameObject panelDisi;

	// Use this for initialization
	void Start () {
		panelDisi = GameObject.Find ("acc_pedali");
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	public void goHome()
	{
		Time.timeScale = 1;
		Application.LoadLevel ("0");
	}
	public void againLevel()
	{
		Time.timeScale = 1;
		Application.LoadLevel ("level0");
	}
	public void nextLevel(){
		// A time scale of 0 means paused, so the button resumes instead: it hides panel, shows
		// acc_pedali and unpauses the car.
		if (Time.timeScale != 0) {
				if (GameObject.Find ("levelHolder").GetComponent<MenuScript> ().currentLevel < 50) {
						GameObject.Find ("levelHolder").GetComponent<MenuScript> ().setLevel ();
				}
				Application.LoadLevel ("level0");
		} else {
				Time.timeScale = 1;
				GameObject.Find ("panel").SetActive (false);
				panelDisi.SetActive (true);
				GameObject.Find("playerCar").GetComponent<ForMobilePhones>().isPaused = false;
		}

	}
}
