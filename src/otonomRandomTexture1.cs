using UnityEngine;

public class otonomRandomTexture1 : MonoBehaviour {

	public int carIndex;
	/// <summary>
	/// The upper end of Range is excluded. For example, carIndex 3 with rangeAralik 4 loads one of
	/// cars/3 to cars/6.
	/// </summary>
	public int rangeAralik;
	// Use this for initialization
	void Start () 
	{
		//! When level loads each other cars gets a random texture
		gameObject.GetComponent<Renderer>().material.mainTexture = Resources.Load("cars/" + (carIndex + Random.Range(0,rangeAralik)).ToString()) as Texture;
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
}
