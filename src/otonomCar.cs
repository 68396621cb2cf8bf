/*
 * Drives a car forward along its local z axis each frame at speed hiz, which drifts toward 0.1 and
 * is pulled down while hafifFren or freneBasildi is set; each flag clears itself once the shared
 * timer passes one second. The car is destroyed past z 75 or x 155, or after more than five
 * seconds spent at zero speed if it is over 12 units from playerCar.
 */
using UnityEngine;

public class otonomCar : MonoBehaviour
{

    public GameObject smoke;
    public Light stop1, stop2, far1, far2;
    public float hiz, KatsayiMaximumHiz = 1, KatsayiHizlanma = 400, KatsayiFren = 600;
    public bool freneBasildi, hafifFren;
    public bool highScore;
    public float starWait;
    public float health, maxHealth;
    public float DestroyTime;
    public float distance;

    public float timer;

    public Collider otoCollider;

    // Use this for initialization
    void Start()
    {
        health = (100 + PlayerPrefs.GetInt("bonusCan"));
        maxHealth = health;
    }

    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.name == "sinir")
            Physics.IgnoreCollision(col.gameObject.GetComponent<Collider>(), otoCollider);
        else
            gameObject.GetComponent<AudioSource>().PlayOneShot(Resources.Load("crash") as AudioClip, hiz * 10);
    }

    // Update is called once per frame
    void Update()
    {
        if (hiz == 0)
            DestroyTime += Time.deltaTime;

        if (DestroyTime > 5)
        {
            distance = Vector3.Distance(gameObject.transform.position, GameObject.Find("playerCar").transform.position);
            if (distance > 12)
                Destroy(gameObject);
        }

        if (gameObject.transform.position.z > 75 || gameObject.transform.position.x > 155)
            Destroy(gameObject);

        if (hafifFren)
        {
            // Both brake branches advance the same timer, so when both flags are set the timer
            // runs twice as fast.
            hiz -= (0.1f - hiz + 1) / 1000 * Time.deltaTime * 60;
            if (hiz < 0)
                hiz = 0;
            timer += Time.deltaTime;
            if (timer > 1)
            {
                hafifFren = false;
                timer = 0;
            }
        }
        if (freneBasildi)
        {
            // At 60 fps and hiz 0.1 this removes 1/400 per frame, about 0.0025.
            hiz -= (0.1f - hiz + 1) / 400 * Time.deltaTime * 60;
            if (hiz < 0)
                hiz = 0;
            timer += Time.deltaTime;
            if (timer > 1)
            {
                freneBasildi = false;
                timer = 0;
            }
        }
        else
        {
            // This branch also runs while only hafifFren is set, so light braking is partly offset
            // by acceleration.
            hiz += (0.1f - hiz) / 200 * Time.deltaTime * 60;
        }
        gameObject.transform.Translate(new Vector3(0, 0, hiz * Time.deltaTime * 60));

        // A timeScale of 0 zeroes the speed, which then adds to DestroyTime.
        hiz *= Time.timeScale;
    }
}
