using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Rebuilds the "puan" and "stars" PlayerPrefs totals and shows the stars balance on this object's
/// Text.
/// </summary>
public class puanGetScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// car1 is marked unlocked on every start.
		PlayerPrefs.SetInt("car1", 1);
		int playerLevel = PlayerPrefs.GetInt("playerLevel");
		int puan = 0;
		// Sums per-level scores for levels 0 to playerLevel-1; missing keys read as 0, so
		// playerLevel 0 gives puan 0.
		for (int i = 0; i < playerLevel; i++) {
			puan += PlayerPrefs.GetInt("level"+i);		
		}
		PlayerPrefs.SetInt("puan",puan );
		playerLevel = PlayerPrefs.GetInt("playerLevel");
		int stars = 0;
		for (int i = 0; i < playerLevel; i++) {
			stars += PlayerPrefs.GetInt("stars"+i);		
		}

		// Each unlocked car's price is taken off, e.g. 40 stars with car2 and car3 owned leaves 40
		// - 8 - 10 = 22.
		if (PlayerPrefs.GetInt("car2") == 1) {
			stars = stars - 8;		//markete harcanan punanlar
		}
		if (PlayerPrefs.GetInt("car3") == 1) {
			stars = stars - 10;		//markete harcanan punanlar
		}
		if (PlayerPrefs.GetInt("car4") == 1) {
			stars = stars - 18;		//markete harcanan punanlar
		}
		if (PlayerPrefs.GetInt("car5") == 1) {
			stars = stars - 27;		//markete harcanan punanlar
		}
		if (PlayerPrefs.GetInt("car6") == 1) {
			stars = stars - 33;		//markete harcanan punanlar
		}
		PlayerPrefs.SetInt("stars",stars );

	}
	
	// Update is called once per frame
	void Update () {
		// Shows the value stored by the previous frame or Start, before this frame recomputes it.
		gameObject.GetComponent<Text> ().text = PlayerPrefs.GetInt ("stars").ToString();

		// Recomputed every frame, so an unlock elsewhere shows up one frame later.
		int playerLevel = PlayerPrefs.GetInt("playerLevel");
		int stars = 0;
		for (int i = 0; i < playerLevel; i++) {
			stars += PlayerPrefs.GetInt("stars"+i);		
		}

		if (PlayerPrefs.GetInt("car2") == 1) {
			stars = stars - 8;		//markete harcanan punanlar
		}
		if (PlayerPrefs.GetInt("car3") == 1) {
			stars = stars - 10;		//markete harcanan punanlar
		}
		if (PlayerPrefs.GetInt("car4") == 1) {
			stars = stars - 18;		//markete harcanan punanlar
		}
		if (PlayerPrefs.GetInt("car5") == 1) {
			stars = stars - 27;		//markete harcanan punanlar
		}
		if (PlayerPrefs.GetInt("car6") == 1) {
			stars = stars - 33;		//markete harcanan punanlar
		}
		PlayerPrefs.SetInt("stars",stars );
	
	}
}
