/*
 * Steers the parent transform of this object, which is the car driven by otonomCar, along track
 * triggers. Entering "track" or "trackFirst" sets the target yaw hedefRy. Update then rotates
 * toward that yaw while the error keeps shrinking. "trackFirst" also picks the turn direction from
 * its tag, and at intersections it picks at random. "trackLast" snaps the yaw to the collider and
 * queues a small sideways slide in deltaX or deltaZ. box2 is shrunk during a turn and restored
 * once the yaw is reached or the car goes straight.
 */
using UnityEngine;

public class trackingScript : MonoBehaviour {
	public otonomCar CarController;
	public GameObject box2;
	/// <summary>
	/// eHata holds the folded yaw error from the previous moving frame. It starts at 100 so the
	/// first comparison allows rotation.
	/// </summary>
	public float hedefRy, turn, donusKatsayi,eHata = 100, sEHata = 100;
	public float LdonusKatsayi = 1.21f, RdonusKatsayi = 1.75f, LKavsakdonusKatsayi = 1.21f,RKavsakdonusKatsayi = 1.21f;
	public Vector3 PivotPosition;
	public float hata,sHata;
	public bool ilkSEHata;
	public float deltaZ, deltaX;

	// Use this for initialization
	void Start () {
		CarController = GetComponentInParent<otonomCar> ();
	}
	
	// Update is called once per frame

	
	
	void Update () {
		// The queued offset is paid out at 0.001 units per frame, not scaled by time, and stops
		// within 0.05. An offset of 0.3 takes 250 frames.
		if (deltaX > 0.05f) {
			Vector3 temp = GetComponentInParent<Transform>().parent.position;
			temp.x += 0.001f;
			GetComponentInParent<Transform> ().parent.position = temp;
			deltaX -= 0.001f;
		} else if (deltaX < -0.05f) {
			Vector3 temp = GetComponentInParent<Transform>().parent.position;
			temp.x -= 0.001f;
			GetComponentInParent<Transform> ().parent.position = temp;
			deltaX += 0.001f;
		}

		if (deltaZ > 0.05f) {
			Vector3 temp = GetComponentInParent<Transform>().parent.position;
			temp.z += 0.001f;
			GetComponentInParent<Transform> ().parent.position = temp;
			deltaZ -= 0.001f;
		} else if (deltaZ < -0.05f) {
			Vector3 temp = GetComponentInParent<Transform>().parent.position;
			temp.z -= 0.001f;
			GetComponentInParent<Transform> ().parent.position = temp;
			deltaZ += 0.001f;
		}

		// sHata is the signed yaw error. sEHata copies it once, when ilkSEHata is first false.
		sHata = hedefRy - GetComponentInParent<Transform>().parent.rotation.eulerAngles.y;

		if (!ilkSEHata) {
			sEHata = sHata;
			ilkSEHata = true;
		}

		// The error is folded below 180 by repeated subtraction. A target of 10 against a yaw of
		// 350 gives 340, which folds to 160.
		hata = Mathf.Abs (hedefRy - GetComponentInParent<Transform>().parent.rotation.eulerAngles.y);

		while (hata > 180) {
			hata -= 180;
		}
		while (eHata>180){
			eHata-=180;
		}

		// Rotation continues only while the error is still above the threshold and smaller than
		// last frame's eHata. With hiz 0.1, deltaTime 1/60, turn 1 and donusKatsayi 1.75, the car
		// turns 1.75 degrees per frame, and a tenth of that once the error is under 1. A
		// donusKatsayi of 0 turns nothing.
		if (hata > 1 && eHata>hata) {
			GetComponentInParent<Transform>().parent.Rotate (new Vector3 (0, (((CarController.hiz / 0.1f) * 60) * Time.deltaTime) * turn * donusKatsayi, 0));
		}
		else if (hata > 0.1f && eHata>hata) {
			GetComponentInParent<Transform>().parent.Rotate (new Vector3 (0, ((((0.1f)* (CarController.hiz / 0.1f)) * 60) * Time.deltaTime) * turn * donusKatsayi, 0));
		} else {
			Vector3 temp = box2.GetComponent<Transform>().localScale;
			temp.x = 1.07f;
			temp.z = 2.03f;
			box2.GetComponent<Transform> ().localScale = temp;
		}

		// Storing this frame's error only while moving means that once the car overshoots and the
		// error grows, rotation stops and box2 is restored.
		if(CarController.hiz>0){
			eHata = hata;
			sEHata = sHata;
		}
	}
	/// <summary>
	/// This runs before the trackFirst block below, so hedefRy already holds the collider's yaw
	/// when an intersection branch adjusts it.
	/// </summary>
	void OnTriggerEnter(Collider crashCol){
		if (crashCol.name == "track" || crashCol.name == "trackFirst") {
						hedefRy = crashCol.GetComponent<Transform> ().rotation.eulerAngles.y;
		}

		// The tag picks which axis to realign. The yaw is copied from the collider at once, and
		// the position offset is handed to Update.
		if (crashCol.name == "trackLast") {
			if(crashCol.tag == "z"){
				deltaZ = crashCol.GetComponent<Transform>().position.z - GetComponentInParent<Transform>().parent.position.z;
				Quaternion tempQ = GetComponent<Transform>().parent.rotation;
				Vector3 tempE = tempQ.eulerAngles;
				tempE.y = crashCol.GetComponent<Transform>().rotation.eulerAngles.y;
				tempQ.eulerAngles = tempE;
				GetComponent<Transform>().parent.rotation = tempQ;
			}else if (crashCol.tag == "x"){
				deltaX = crashCol.GetComponent<Transform>().position.x - GetComponentInParent<Transform>().parent.position.x;
				Quaternion tempQ = GetComponent<Transform>().parent.rotation;
				Vector3 tempE = tempQ.eulerAngles;
				tempE.y = crashCol.GetComponent<Transform>().rotation.eulerAngles.y;
				tempQ.eulerAngles = tempE;
				GetComponent<Transform>().parent.rotation = tempQ;
			}
		}

		// Resetting eHata to 100 lets a new turn begin even if the last error was small.
		if (crashCol.name == "trackFirst") {

			eHata = 100;
			if (crashCol.tag == "left") {
				turn = -1;
				CarController.hafifFren = true;
				Vector3 temp = box2.GetComponent<Transform>().localScale;
					temp.x = 0.25f;
					temp.z = 0.5f;
					box2.GetComponent<Transform> ().localScale = temp;
				donusKatsayi = LdonusKatsayi;
			}
			
			else if (crashCol.tag == "right") {
				turn = 1;
				CarController.hafifFren = true;
				Vector3 temp = box2.GetComponent<Transform>().localScale;
					temp.x = 0.25f;
					temp.z = 0.5f;
					box2.GetComponent<Transform> ().localScale = temp;
				donusKatsayi = RdonusKatsayi;
			} else if (crashCol.tag == "kavsak") {
					// The integer overload of Random.Range returns 0 to 9. Values 7 to 9 turn
					// right (3 in 10), values 4 to 6 turn left (3 in 10), and values 0 to 3 go
					// straight (4 in 10).
					float random = Random.Range (0, 10);
				if (random > 6) {
						turn = 1;
						CarController.hafifFren = true;
						Vector3 temp = box2.GetComponent<Transform>().localScale;
							temp.x = 0.25f;
							temp.z = 0.5f;
							box2.GetComponent<Transform> ().localScale = temp;
						donusKatsayi = RKavsakdonusKatsayi;
						hedefRy--;
					} else if (random > 3) {
						turn = -1;
						CarController.hafifFren = true;
						Vector3 temp = box2.GetComponent<Transform>().localScale;
							temp.x = 0.25f;
							temp.z = 0.5f;
							box2.GetComponent<Transform> ().localScale = temp;
						donusKatsayi = LKavsakdonusKatsayi;
						hedefRy -= 180;
					} else {
						donusKatsayi = 0;
						CarController.hafifFren = false;
						Vector3 temp = box2.GetComponent<Transform>().localScale;
							temp.x = 1.07f;
							temp.z = 2.03f;
							box2.GetComponent<Transform> ().localScale = temp;
					}
			} else if (crashCol.tag == "kavsakLH") {
					// Here, values 6 to 9 turn left (4 in 10) and the rest go straight.
					float random = Random.Range (0, 10);
					if (random > 5) {
						turn = -1;
						CarController.hafifFren = true;
						Vector3 temp = box2.GetComponent<Transform>().localScale;
							temp.x = 0.25f;
							temp.z = 0.5f;
							box2.GetComponent<Transform> ().localScale = temp;
						donusKatsayi = LKavsakdonusKatsayi;
						hedefRy -= 180;
					}  else {
						donusKatsayi = 0;
						CarController.hafifFren = false;  
						Vector3 temp = box2.GetComponent<Transform>().localScale;
							temp.x = 1.07f;
							temp.z = 2.03f;
							box2.GetComponent<Transform> ().localScale = temp;
					}
				} 
				else if (crashCol.tag == "kavsakRH") {
					// Here, values 6 to 9 turn right (4 in 10). Otherwise the car goes straight
					// and ilkSEHata is set, so sEHata is not re-seeded.
					float random = Random.Range (0, 10);
					if (random > 5) {
						turn = 1;
						CarController.hafifFren = true;
						Vector3 temp = box2.GetComponent<Transform>().localScale;
							temp.x = 0.25f;
							temp.z = 0.5f;
							box2.GetComponent<Transform> ().localScale = temp;
						donusKatsayi = RKavsakdonusKatsayi;
						hedefRy--;
					} else {
						donusKatsayi = 0;
						CarController.hafifFren = false; 
						Vector3 temp = box2.GetComponent<Transform>().localScale;
							temp.x = 1.07f;
							temp.z = 2.03f;
							box2.GetComponent<Transform> ().localScale = temp;
						ilkSEHata = true;
					}
				} 

		}
	}
}
