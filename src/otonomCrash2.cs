using UnityEngine;

public class otonomCrash2 : MonoBehaviour {

	public otonomCar parentCar;
	public float timer;
	public float timerHorn;
	public string mesage;
	stopperScript sc = new stopperScript();

	//! Sets ınstance of otonomCar
	void Start () 
	{
		parentCar = gameObject.GetComponentInParent<otonomCar>();
	}
	
	//! Plays the horn when the car has been waiting
	void Update () 
	{
		//! Checks car's hız
		if(parentCar.hiz == 0)
		{
			// The horn timer only advances while the car is stopped. It is not reset when the car
			// moves again; it resets only after the horn plays.
			timerHorn += Time.deltaTime;
		}
		//! If the car waited long enough, make horn play
		if(timerHorn > 5)
		{
			// Range(0,6) picks one of horn0 to horn5. The horn plays at most about once every 5
			// seconds of standing still.
			gameObject.GetComponentInParent<AudioSource>().PlayOneShot(Resources.Load("sound/horn/horn"+Random.Range(0,6).ToString()) as AudioClip );
			timerHorn = 0;
		}
		
	}
	
	//! Sets freneBasildı action to true
	void OnTriggerEnter(Collider crashCol){
		// This is null for colliders that have no stopperScript, so it is only read inside the
		// stopper-tag check below.
		sc = crashCol.GetComponent<stopperScript>();
		if (crashCol.name == "otonomCar" || crashCol.name == "collider" || crashCol.tag == "engel")
		{
			parentCar.freneBasildi = true;
			mesage = "Enter" + crashCol.name + " box2";
		}
		// A signal in the "going" state releases the brake. The states "busy" and "ready", or a
		// busy junction, hold the car.
		if(crashCol.tag == "stopper")
		{
			if(sc.state == "going")
			{
				parentCar.freneBasildi = false;
			}else if (sc.state == "busy" || sc.kavsakIsBusy == true ||sc.state == "ready") {
				parentCar.freneBasildi = true;
			}
		}
	}
	
	//! Sets freneBasildı action to true
	void OnTriggerStay(Collider crashCol){
		sc = crashCol.GetComponent<stopperScript>();
		if (crashCol.name == "otonomCar" || crashCol.name == "collider" || crashCol.tag == "engel")
		{
			parentCar.freneBasildi = true;
			mesage = "Stay" + crashCol.name + " box2";
		}
		if(crashCol.tag == "stopper")
		{
			if (sc.state == "going")
			{
				parentCar.freneBasildi = false;
			}
			else if(sc.state == "busy" || sc.kavsakIsBusy == true || sc.state == "ready") {
				parentCar.freneBasildi = true;
			}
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
