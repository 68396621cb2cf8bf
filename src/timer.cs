/*
 * Shows elapsed seconds to one decimal. The count advances only while ForMobilePhones on playerCar
 * has taskFlash set and puanAnim clear.
 */
using UnityEngine;
using UnityEngine.UI;

public class timer : MonoBehaviour {
	private Text text;
	private ForMobilePhones sc;
	private float time;
	private bool birkez = false;


	void Start () {
		text = gameObject.GetComponent<Text> ();	
	
	}
	
	// Update is called once per frame
	void Update () {
		// If playerCar is missing, Find returns null and GetComponent throws. The catch leaves
		// birkez false, so the lookup is retried each frame until it succeeds.
		if (!birkez) {
			try{
				sc = GameObject.Find("playerCar").GetComponent<ForMobilePhones>();
				birkez = true;
			}
			catch{
				birkez = false;
			}
		} 
		else {
			if(!sc.puanAnim && sc.taskFlash){
			time +=Time.deltaTime;
			}
			text.text = time.ToString ("F1");
		}

	
	}
}
