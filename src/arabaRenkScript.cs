using UnityEngine;

public class arabaRenkScript : MonoBehaviour
{

    public int carIndex;

    // Use this for initialization
    void Start()
    {
        // carIndex 2 with saved "renk" 3 loads "cars/5".
        gameObject.GetComponent<Renderer>().material.mainTexture = Resources.Load("cars/" + (carIndex + PlayerPrefs.GetInt("renk")).ToString()) as Texture;
    }

    // Update is called once per frame
    void Update()
    {

    }
}
