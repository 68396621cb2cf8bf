using UnityEngine;

public class currCar : MonoBehaviour {
		// Use this for initialization
		void Start () {
				// Prefabs are named car1, car2 and so on, so the stored zero-based index is offset
				// by one.
				var t = Instantiate(Resources.Load("car" + (PlayerPrefs.GetInt("currCar")+1))as GameObject, gameObject.transform.position , gameObject.transform.rotation);
				t.name = "playerCar";
		}
	
		// Update is called once per frame
		void Update () {
	
		}
}
