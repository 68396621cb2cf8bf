/*
 * Spawns one of the prefabs otonomCar1 to otonomCar3 at this object's position after a random
 * delay. Spawning waits while the number of cars tagged otonomCar has reached maxArac or while a
 * collider stays in this trigger.
 */
using UnityEngine;

public class otonomCarCreate : MonoBehaviour {

	public bool IsTrafic = false;
	float time;
	int random;
	public int randLow = 5;
	public int randHigh = 7;
	public int aracSayisi = 0;
	public int maxArac;
	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(random == 0)
		{
			// The int overload of Random.Range excludes randHigh, so the defaults 5 and 7 give a
			// delay of 5 or 6 seconds. time keeps growing while spawning is blocked, so a car
			// spawns as soon as the block lifts.
			random = Random.Range(randLow,randHigh);
		}
		time += Time.deltaTime;
		if(time > random && GameObject.FindGameObjectsWithTag("otonomCar").Length < maxArac && IsTrafic == false)
		{
			aracSayisi += 1;
			string a = Random.Range(1,4).ToString();
			Object otonomCarDolly = Instantiate(Resources.Load("otonomCar"+a) as GameObject, gameObject.transform.position, gameObject.transform.rotation);
			otonomCarDolly.name = "otonomCar";
			random = 0;
			time = 0;
		}
		

		
		
		
	}
	void OnTriggerStay(Collider collider)
	{
		IsTrafic = true ;
	}
	void OnTriggerExit(Collider collider)
	{
		IsTrafic = false ;
	}
}
