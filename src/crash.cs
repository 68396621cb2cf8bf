/*
 * Reacts to trigger contact between the player car's collider and other cars, obstacles, grass and
 * the boundary, writing into the ForMobilePhones component found at or above this object. Contact
 * with an otonomCar or an engel-tagged object records a collision direction and tracks the
 * distance between frames. Grass lowers cimenKatsayi to 0.3 until exit. The boundary clamps the
 * car's position and zeroes its speed.
 */
using UnityEngine;

public class crash : MonoBehaviour {
		public ForMobilePhones carControl;
		public GameObject textObject;
		public float carpismaTimer;
		public bool carpismaAktif = false;
		public bool ilkKez = false;
		public float carpismaYonu;
		public float stayTime = 0.0f;
		public float gazKesTime = 0.0f;
		public float uzaklik = 0;
		public float eskiUzaklik = 0;
		public float deltaUzaklik = 0;
		void Start(){
				textObject = GameObject.Find("wrongWay");
				carControl = gameObject.GetComponentInParent<ForMobilePhones>();
		}

		void Update(){
		}
		void OnCollisionEnter(Collision crashCol){
				Debug.Log ("1");
				Debug.Log ("2");
		}
		void OnTriggerStay(Collider crashCol){
				if (crashCol.name == "otonomCar" || crashCol.tag == "engel") {
						Debug.Log ("stay");
						uzaklik = Vector3.Distance(GetComponent<Transform> ().position, crashCol.GetComponent<Transform> ().position);
						// deltaUzaklik is only computed from the second stay frame on, once ilkKez
						// shows that a previous distance is stored; OnTriggerExit clears ilkKez.
						if (ilkKez == true) {
								deltaUzaklik = uzaklik - eskiUzaklik;
						}
						eskiUzaklik = uzaklik;
						ilkKez = true;
						// Getting closer after more than 0.1 s of contact flips and doubles
						// carpismaYonu, so 3 becomes -6, and restarts the stay timer.
						if(deltaUzaklik < 0 && stayTime > 0.1f){
								carpismaYonu *= -2;
								stayTime = 0.0f;
						}
						carpismaTimer = 0;
				}
				if(crashCol.name=="otonomCar" || crashCol.tag=="engel")
				{
						stayTime += Time.deltaTime;
						// carpismaYonu is taken from speed only on the first stay frame of a
						// contact, as the negated speed; with speed 0 it keeps its old value.
						if (carpismaAktif== false) {
								if (carControl.hiz > 0)
										carpismaYonu = -(carControl.hiz);
								else if (carControl.hiz < 0)
										carpismaYonu = -(carControl.hiz);
						}
						carpismaAktif = true;
				}
				if(crashCol.tag=="cim")
				{
						carControl.cimenKatsayi = 0.3f;
				}
				if (crashCol.name == "sinir") {
						// Clamps the position of the object above this one to x between 75 and
						// 150.75 and z between 15 and 70.75.
						Vector3 temp = gameObject.GetComponentInParent<Transform> ().parent.position;
						if (temp.x > 150.75f)
								temp.x = 150.75f;
						else if (temp.x < 75)
								temp.x = 75;

						if (temp.z > 70.75f)
								temp.z = 70.75f;
						else if (temp.z < 15)
								temp.z = 15;
						gameObject.GetComponentInParent<Transform> ().parent.position = temp;
						carControl.hiz = 0;
				}
		}
		void OnTriggerExit(Collider crashCol){
				Debug.Log ("exit");
						if(crashCol.name=="otonomCar" || crashCol.tag=="engel")
						{
								ilkKez = false;
				                carpismaAktif = false;
								carpismaTimer = 0;
								stayTime = 0.0f;
						}
						if(crashCol.tag=="cim")
						{
								carControl.cimenKatsayi = 1f;
						}
		}
}
