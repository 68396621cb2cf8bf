using UnityEngine;

public class flashTaskTrueSc : MonoBehaviour{
		/// <summary>
		/// Called by the task screen's button; requires an object named playerCar to exist.
		/// </summary>
		public void makeTrue(){
				GameObject.Find ("playerCar").GetComponent <ForMobilePhones> ().taskFlashTrue ();
		}
}
