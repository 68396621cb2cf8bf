/*
 * Rotates this object about z each frame so it points from playerCar toward goal, corrected by the
 * car's heading. On the first Update, a goal mode other than 0 destroys gPoint and this object.
 */
using UnityEngine;

public class yonScript : MonoBehaviour {
	public GameObject camera, goal;
	private float x,z;
	public bool kontrol;
	// Use this for initialization
	void Start () {
		camera = GameObject.Find("playerCar");
		goal = GameObject.Find("goal");
	}
	
	// Update is called once per frame
	void Update () {
		if (!kontrol) {
						if (GameObject.Find ("parkingLot").GetComponent<levelController> ().getGoalMode () != 0) {
								Destroy (GameObject.Find ("gPoint"));
								Destroy (gameObject);
						}
						kontrol = true;
				}
		if (camera == null) {
			camera = GameObject.Find("playerCar");
		}
		if(goal == null){
			goal = GameObject.Find("goal");
		}
		z = goal.transform.position.z - camera.transform.position.z;
		x = goal.transform.position.x - camera.transform.position.x;
		Vector3 temp = gameObject.GetComponent<Transform>().eulerAngles;
		// Atan covers only -90 to 90, so 180 is added when x is negative. For example, x = -1 and
		// z = 1 gives -45 + 180 = 135.
		float temp2 = ( Mathf.Rad2Deg* Mathf.Atan(z/x));
		if(x<0){
			temp2 +=180;
		}
		temp =new Vector3 (0,0,temp2-90+camera.transform.eulerAngles.y);
		gameObject.GetComponent<Transform>().eulerAngles= temp;
	}
}
