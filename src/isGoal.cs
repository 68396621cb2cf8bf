using UnityEngine;

public class isGoal : MonoBehaviour {

		public bool kontrol = false;
		// Use this for initialization
		void Start () {
	
		}
		
		// Update is called once per frame
		void Update () {
				if(kontrol == false)
				{
						if(GameObject.Find ("parkingLot").GetComponent<levelController>().getGoalMode()!= 0)
						{
								Destroy(gameObject);
						}
						kontrol = true;
				}	
		}
}
