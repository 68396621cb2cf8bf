using UnityEngine;

public class isNight : MonoBehaviour {
	
	public bool kontrol = false;
	// Use this for initialization
	void Start () {
				
	}
	// Update is called once per frame
	void Update () {
			if(kontrol == false)
			{
				if(GameObject.Find ("parkingLot").GetComponent<levelController>().getNight() == true)
				{
						gameObject.GetComponent<Light>().enabled = true;
				}
				kontrol = true;
			}	
	}

}
