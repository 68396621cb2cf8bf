/*
 * Keeps a UI scrollbar snapped to one of two positions each frame, using the ileri flag for the
 * side, and plays the vitesGecis clip on playerCar when it crosses sides.
 */
using UnityEngine;
using UnityEngine.UI;

public class scrollGears : MonoBehaviour {
	public bool ileri;
	public Scrollbar Gears;
	public Image GearsBackground;
	public Sprite DriveSprite, ReverseSprite, ParkSprite, NeutralSprite;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Values from 0 up to 0.572 snap to 0.286 and values above 0.572 snap to 0.715; exactly
		// 0.572 matches neither branch.
		if (Gears.value >= 0 && Gears.value < 0.572) {
			if(ileri){
				GameObject.Find("playerCar").GetComponent<AudioSource>().PlayOneShot((Resources.Load("vitesGecis")) as AudioClip);
			}

			Gears.value = 0.286f;
			ileri = false;
		} else if(Gears.value > 0.572 && Gears.value <1.144){
			if(!ileri){
				GameObject.Find("playerCar").GetComponent<AudioSource>().PlayOneShot((Resources.Load("vitesGecis")) as AudioClip);
			}
			Gears.value = 0.715f;
			ileri = true;
		} 
	}

	public void ChangeGear(){
	}


}
