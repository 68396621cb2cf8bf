/*
 * Plays a crow clip, then a sloth clip once the AudioSource falls silent. After both have played,
 * it loads scene "0" as soon as the Animator's "bitti" flag turns true.
 */
using UnityEngine;

public class logoSkip : MonoBehaviour {

	bool crow =false;
	bool sloth = false;
	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
				if(crow == false && sloth == false ){
						gameObject.GetComponent<AudioSource>().PlayOneShot(Resources.Load("sound/crow") as AudioClip,0.8f);
						crow = true ;
				}else if(sloth == false && crow == true && !gameObject.GetComponent<AudioSource>().isPlaying ){
						gameObject.GetComponent<AudioSource>().PlayOneShot(Resources.Load("sound/sloth") as AudioClip);
						sloth = true ;
						
				}
				else if( sloth == true && crow == true && gameObject.GetComponent<Animator>().GetBool("bitti")){
					Application.LoadLevel("0");
					
				}
				
				
				
		}

}
