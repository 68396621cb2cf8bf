/*
 * Runs the level countdown. The first Update reads the start time from levelController on
 * parkingLot and adds the bonusZaman preference. After that, each frame shows the whole seconds
 * left and drains the fill of resim. Once time reaches zero it calls sureBitti on playerCar, and
 * it does so every frame from then on.
 */
using UnityEngine;
using UnityEngine.UI;

public class timerController : MonoBehaviour {
	public int timer = -1;
	public float timerLeft;
	public Image resim;
	public Text yazi;
	public Text complatedText;
	public RawImage pauseImage;

	void Start () {
		}

	void Update () {
		// The value -1 marks the timer as not yet started.
		if (timer == -1) {
			timer = GameObject.Find ("parkingLot").GetComponent<levelController>().getTime() + PlayerPrefs.GetInt("bonusZaman");
			timerLeft = timer;
		} else {
			if(timerLeft>0){
			yazi.text = ((int)timerLeft).ToString ();
			resim.fillAmount = timerLeft / timer;
			// The warning sound starts below 5 seconds, and only if it is not already playing.
			if(timerLeft < 5 && !gameObject.GetComponent<AudioSource>().isPlaying){
					gameObject.GetComponent<AudioSource>().Play();
			}
			if (timerLeft > 0){
					timerLeft -= Time.deltaTime;
				}
			// A 60 second timer with 20 left gives a fill of 0.33, which is yellow. Below 0.25 it
			// turns red.
			if (resim.fillAmount < 0.25f){
					resim.color = Color.red;
			} else if(resim.fillAmount<0.5f){
					resim.color = Color.yellow;
			}
			
			}else{
				GameObject.Find("playerCar").GetComponent<ForMobilePhones>().sureBitti();
			}
		}
	}

	/// <summary>
	/// Returns the remaining fraction, from 1 at the start down to 0.
	/// </summary>
	public float getTimeLeft(){
		return timerLeft / timer;
	}

	/// <summary>
	/// Toggles Time.timeScale between 0 and 1. While it is 0, Time.deltaTime is 0, so the countdown
	/// freezes.
	/// </summary>
	public void pause(){
		if (Time.timeScale == 0) {
			Time.timeScale = 1;
			pauseImage.enabled = false;
				}
		else{
			Time.timeScale = 0;
			pauseImage.enabled = true;
		}	
	}

}
