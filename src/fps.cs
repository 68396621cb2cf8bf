using UnityEngine;
using UnityEngine.UI;

public class fps : MonoBehaviour {
		public Text fpsText;
		float kareSayisi=0;
		float zaman=0;
		// Use this for initialization
		void Start () {
	
		}
		
		// Update is called once per frame
		void Update () {
				if (kareSayisi < 25) {
						zaman += Time.deltaTime;
						kareSayisi++;
				}
				else
				{
						fpsText.text = (1/(zaman/25)).ToString("##.0");
						kareSayisi = 0;
						zaman = 0;
				}
		}
}
