/*
 * Moves the gPoint minimap dot each frame to match this object's world position.
 */
using UnityEngine;
using UnityEngine.UI;

public class goalMiniMap : MonoBehaviour {
		public GameObject minimapGDot;
		public RawImage		minimapGDotImage;
		// Use this for initialization
		void Start () {		
			minimapGDot = GameObject.Find ("gPoint");
			minimapGDotImage = minimapGDot.GetComponent<RawImage>();
		}
		
		// Update is called once per frame
		void Update () {
			Vector3 pos = new Vector3();
			// World x from 77.5 to 150 maps to -150 to 150, and z from 17 to 66 maps to -100 to
			// 100; x 113.75 gives 0.
			pos.x = ((this.gameObject.transform.position.x-77.5f)/72.5f - 0.5f)*300;
			pos.y = ((this.gameObject.transform.position.z-17)/49f - 0.5f)*200;
			minimapGDotImage.transform.localPosition = pos;
		}
}
