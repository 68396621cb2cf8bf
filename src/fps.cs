using UnityEngine;
using UnityEngine.UI;

public class fps : MonoBehaviour {
		public Text fpsText;
		float mesafe=0;
		float zaman=0;
		// Use this for initialization
		void Start () {
	
		}
		
		// Update is called once per frame
		void Update () {
				if (mesafe < 25) {
						zaman += Time.deltaTime;
						mesafe++;
				}
				else
				{
						fpsText.text = (1/(zaman/25)).ToString("##.0");
						mesafe = 0;
						zaman = 0;
				}
		}
}
