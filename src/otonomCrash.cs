/*
 * Brakes the parent otonomCar while a collider named "collider" or "otonomCar", or tagged "engel",
 * is in this trigger, and releases the brake when such a collider leaves.
 */
using UnityEngine;

public class otonomCrash : MonoBehaviour {

	public otonomCar parentCar;
	public string mesage;
	stopperScript sc = new stopperScript();
	// Use this for initialization
	void Start () 
	{
		parentCar = gameObject.GetComponentInParent<otonomCar>();
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnTriggerEnter(Collider crashCol){

		if (crashCol.name == "collider" || crashCol.name == "otonomCar" || crashCol.tag == "engel")
		{
			parentCar.freneBasildi = true;
			mesage = "Enter" + crashCol.name + " box";
		}
		}
	void OnTriggerStay(Collider crashCol){
		if (crashCol.name == "collider" || crashCol.name == "otonomCar" || crashCol.tag == "engel")
		{
			parentCar.freneBasildi = true;
			mesage = "Stay" + crashCol.name + " box";}
	}
	void OnTriggerExit(Collider crashCol){
		if (crashCol.name == "collider" || crashCol.name == "otonomCar" || crashCol.tag == "engel")
		{
			// The brake clears on any matching exit, even if another matching collider is still
			// inside. OnTriggerStay sets it again on that collider's next stay call.
			parentCar.freneBasildi = false;
		}
	}
}
