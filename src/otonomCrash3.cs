using UnityEngine;

public class otonomCrash3 : MonoBehaviour {

	public otonomCar parentCar;
	public float timer;
	stopperScript sc = new stopperScript();

	//! Sets ınstance of otonomCar
	void Start () 
	{
		parentCar = gameObject.GetComponentInParent<otonomCar>();
	}

	void Update () 
	{
		
	}
	
	//! Sets freneBasildi action to true
	void OnTriggerEnter(Collider crashCol){
		sc = crashCol.GetComponent<stopperScript>();
		// On entry this trigger reacts only to "collider". Other cars and "engel" objects are
		// caught by OnTriggerStay on the next physics step.
		if (crashCol.name == "collider")
		{
			parentCar.freneBasildi = true;
		}
	}
	
	//! Sets freneBasildi action to true
	void OnTriggerStay(Collider crashCol){
		if (crashCol.name == "otonomCar" || crashCol.name == "collider" || crashCol.tag == "engel")
		{
			parentCar.freneBasildi = true;
		}
	}
	
	//! Sets freneBasildı action to false
	void OnTriggerExit(Collider crashCol){
		if (crashCol.name == "otonomCar" || crashCol.name == "collider" || crashCol.tag == "engel")
		{
			parentCar.freneBasildi = false;
		}
	}
}
