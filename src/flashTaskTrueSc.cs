using UnityEngine;

public class flashTaskTrueSc : MonoBehaviour{
		/// <summary>
		/// Presumably called from a UI event; requires an object named playerCar to exist.
		/// </summary>
		public void makeTrue(){
				GameObject.Find ("playerCar").GetComponent <ForMobilePhones> ().taskFlashTrue ();
		}
}
