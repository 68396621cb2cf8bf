/*
 * Places the object at a random height between 1.5 and 3 on start. On its first Update it swaps in
 * the snowTree texture from Resources if levelController on parkingLot reports snow. The check
 * runs only once.
 */
using UnityEngine;

public class treeRondomY : MonoBehaviour {
	public bool snowControl;
	// Use this for initialization
	void Start () {
		Vector3 temp = gameObject.GetComponent<Transform>().position;
		temp.y = Random.Range (1.5f, 3f);
		gameObject.GetComponent<Transform>().position = temp;
	}
	
	// Update is called once per frame
	void Update () {
		if (!snowControl) {
			if (GameObject.Find ("parkingLot").GetComponent<levelController> ().getSnow ()) {
				gameObject.GetComponent<Renderer> ().material.mainTexture = Resources.Load ("snowTree") as Texture;
			}
			snowControl = true;
		}
	}
}
