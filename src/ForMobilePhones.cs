/*
 * Drives the player's car in a mobile parking game and runs the level around it. Start reads the
 * level settings from levelController on "parkingLot" and caches the HUD objects by name. Each
 * Update holds time at zero on the task screen until taskFlashTrue is called; after that it turns
 * touch input into the speed value hiz, moves and turns the car, and checks the level goal.
 * Trigger and collision callbacks set flags, health and the friction factor that Update reads on
 * its next pass. A success in any goal mode scores health, parking and time, saves progress to
 * PlayerPrefs and sets puanAnim, after which Update plays a staged score count instead of driving;
 * low health or sureBitti opens the same panel with next disabled.
 */
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;
public class ForMobilePhones : MonoBehaviour {
	//BAZI VERİ TİPLERİ VE SEÇENEKLER
	public float KatsayiMaximumHiz = 1f;
	public float KatsayiHizlanma = 400f;
	public float KatsayiHizlanmaLinear = 120f;
	public float KatsayiFren = 400f;
	public float KatsayiSurtunme = 300f;
	/// <summary>
	/// Steering box as fractions of screen width and height. Touches strictly inside it turn the
	/// wheel, and Start puts the wheel centre at its middle.
	/// </summary>
	public float maxX = 0.26f;
	public float minX = 0f;
	public float maxY = 0.44f;
	public float minY = 0f;
	/// <summary>
	/// Clamp on the accumulated steering angle direksiyonAcisi, which is in the radians that
	/// Mathf.Atan returns.
	/// </summary>
	public float KatsayiDireksiyonAcisiMaks = 10f;
	public float KatsayiDonusOrani = 20f;
	public float KatsayiDireksiyonSabitleyici = 10f;
	public float KatsayiTekerlekRot = 3f;
	public bool slctrControl = true;
	/// <summary>
	/// Brake divisor. On snow levels Update sets it to 5*|hiz|+1; on other levels it keeps its
	/// inspector value.
	/// </summary>
	public float snowKayma = 1f;
    /// <summary>
    /// Turn-rate multiplier. On snow it shrinks as speed rises, down to a floor of 0.1.
    /// </summary>
    public float snowKaymaDireksiyon = 1f;
    /// <summary>
    /// When true, touches no longer accelerate, and the gas-flag path only sets gasOn and the pedal
    /// texture.
    /// </summary>
    public bool gazKes = false;
		
	//haritadaki noktalı ikon, normal minimap resmi, görünen alan
	public GameObject minimapDot;
	public RawImage minimapDotImage;
	public GameObject playersCar;
	public GameObject leftTurnAxis;
	public GameObject rightTurnAxis;
	public GameObject solOn;
	public GameObject sagOn;
	public GameObject smoke;
    public GameObject lastikIzi, star1, star2, star3, goalSec, direksiyon, acc_pedali, hizGostergesi, puanUp, puanDown, vites, healthBar, task, header, starting, dayWeather;
    public UnityEngine.UI.RawImage star1Resmi, star2Resmi, star3Resmi, direksiyonResmi, acc_pedaliResmi;
    public UnityEngine.UI.Text hizGostergesiText, puanUpText, puanDownText, taskText, headerText, startingText, dayWeatherText, goalSecText;
	public UnityEngine.UI.Scrollbar vitesScrollbar, healthBarScroll;
	public Light stop1;
	public Light stop2;
	public GameObject durumGostergesi;
	public RawImage durumGostergesiResmi;
	public GameObject panel, panelDisi;
	public GameObject home, taskScreen, again, next;
	public UnityEngine.UI.Button homeButton, againButton, nextButton;
	private bool isSnow;
	private bool night;
    private bool fog;
	private GameObject leftTrail;
	private GameObject rightTrail;
	public float direksiyonCenterX;
	public float direksiyonCenterY;
	/// <summary>
	/// Signed speed, positive forwards. It is multiplied by 326 for the KM/H display and the goal
	/// checks, and it is zeroed on every driving frame where Time.timeScale is 0.
	/// </summary>
	public float hiz;
	/// <summary>
	/// Touch angle from the previous frame. ilkAciHesaplandi says whether it holds a value for the
	/// current drag.
	/// </summary>
	public float ilkaci;
	public bool ilkAciHesaplandi;
	public float deltaAci;
	/// <summary>
	/// Accumulated steering angle, clamped to ±KatsayiDireksiyonAcisiMaks. Its sign picks the turn
	/// pivot, and friction grows with its size.
	/// </summary>
	public float direksiyonAcisi;
	/// <summary>
	/// Seconds counted toward a goal: time parked in the goal zone in mode 0, or time above the
	/// target speed in mode 1.
	/// </summary>
	public float timer = 0f;
	private float puanTimer = 0f;
	/// <summary>
	/// Set on success. From then on Update runs the score animation instead of reading driving
	/// input.
	/// </summary>
	public bool puanAnim = false;
	public bool goalTrigger = false;
	public bool failTrigger = false;
	public bool highScore = false;
	/// <summary>
	/// Score parts. pHealth comes from the 0 to 1 bar size, pParking reaches at most 20*5, and
	/// pTime is capped, so each stays at or below 100 and the three together at or below 300.
	/// </summary>
	public float pHealth;
	public float pParking;
	public float pTime;
	public float pSUM;
	public float starWait;
	public float[] gearRatio; //WheelCol sinifindaki: sifirdan itibaren vitesi tanımla
	public int currentGear;
	public float picthOffset;
	public float picthArtis; //degerler arası artıs miktarı
	public bool failSound = false;
	private float minGearRatio;
	private float maxGearRatio;
	private float pitchEngine;
	private int eskiPuan;
	private int currLevel;
	private float p1;
	/// <summary>
	/// Goal mode: 0 park, 1 hold a speed, 2 crash. goalKatsayi is the KM/H target in modes 1 and 2;
	/// goalKatsayi2 is the seconds to hold in mode 1 and the crash-target index in mode 2.
	/// </summary>
	public int goalMode;
	public float goalKatsayi;
	public float goalKatsayi2;
	public bool freneBasildi;
	public bool gas = false;
	private bool gasOn = false;
	public bool isPaused;
	public Sprite contImage, nextImage;
	/// <summary>
	/// Seconds of wrong-way warning left. Each hit on "sinir" adds 2, and the value counts down
	/// only while the text is visible.
	/// </summary>
	public float wrongWay;
	/// <summary>
	/// Blink phase: on during the second half of each 1 s flashTimer cycle.
	/// </summary>
	[SerializeField] bool flash;
	[SerializeField] float flashTimer;
	public GameObject textObject;
	/// <summary>
	/// Stays false until taskFlashTrue runs. While it is false, Update holds time at zero and shows
	/// the task screen.
	/// </summary>
	public bool taskFlash = false;
	public bool bosControl = false;
	public float startingTimer = 0f;
	public float snowIzTimer = 0f;
	/// <summary>
	/// hiz from the previous driving frame, used in the speed-change test before the speedometer
	/// update.
	/// </summary>
	public float eHiz;
    public float health;
    public float maxHealth;
    public float rpm;
    /// <summary>
    /// Score animation stage: -1 engine fade, 0 to 2 count health, parking and time, 3 show the
    /// score label, 4 to 6 reveal stars, 7 done.
    /// </summary>
    private int asama = -1;
	/// <summary>
	/// True during the 1 s pause that opens each counting stage.
	/// </summary>
	private bool waitTrigger = true;
	/// <summary>
	/// Friction divisor factor. Collisions drop it to 0.03, which makes friction about 33 times
	/// stronger, and OnCollisionExit puts it back to 1.
	/// </summary>
	public float cimenKatsayi = 1f;
    public float picthKatsayi = 1.2f;
    /// <summary>
    /// Raises a flag by collider name for each physics step the car overlaps a trigger. Update
    /// clears both flags on every frame that is not completing a park, so the next overlap has to
    /// raise them again.
    /// </summary>
    void OnTriggerStay(Collider crush){
		if(crush.name == "goal"){
			goalTrigger = true;
		}else if(crush.name == "fail"){
			failTrigger = true;
		}
	}
	/// <summary>
	/// Caches level settings and UI objects by GameObject name. Update and the callbacks use these
	/// fields directly, so each named object must exist in the scene.
	/// </summary>
	void Start(){
		goalMode = GameObject.Find("parkingLot").GetComponent<levelController>().getGoalMode();
		goalKatsayi = GameObject.Find("parkingLot").GetComponent<levelController>().getGoalKatsayi();
		goalKatsayi2 = GameObject.Find("parkingLot").GetComponent<levelController>().getGoalKatsayi2();
		isSnow = GameObject.Find("parkingLot").GetComponent<levelController>().getSnow();
        fog = GameObject.Find("parkingLot").GetComponent<levelController>().getFog();
		leftTrail = GameObject.Find("leftTrail");
		rightTrail = GameObject.Find("rightTrail");
		// Snow levels show the tyre trails; other levels hide them.
		if(isSnow){
			leftTrail.SetActive(true);
			rightTrail.SetActive(true);
		}else{
			leftTrail.SetActive(false);
			rightTrail.SetActive(false);
		}
		
		//haritadaki noktalı ikon ve resmi
		minimapDot = GameObject.Find("point");
		minimapDotImage = minimapDot.GetComponent<RawImage>();
		
		//icon yerleştirmeleri
		lastikIzi = Resources.Load("lastikizi") as GameObject;
		
		//Can bar'ı
		health = 100 + PlayerPrefs.GetInt("bonusCan");
		maxHealth = health;
		
		// Gear 0's range, so the engine pitch has bounds before the gas is first pressed.
		maxGearRatio = gearRatio[0];
		
		//yıldızlar
		star1 = GameObject.Find("star1");
		star1Resmi = star1.GetComponent<RawImage>();
		star2 = GameObject.Find("star2");
		star2Resmi = star2.GetComponent<RawImage>();
		star3 = GameObject.Find("star3");
		star3Resmi = star3.GetComponent<RawImage>();
		
		//Direksiyon, Gaz, HızGostergesi, PuanGostergesi
		direksiyon = GameObject.Find("direksiyon");
		direksiyonResmi = direksiyon.GetComponent<RawImage>();
		acc_pedali = GameObject.Find("acc_pedali");
		acc_pedaliResmi = acc_pedali.GetComponent<RawImage>();
		hizGostergesi = GameObject.Find("hizGostergesi");
		hizGostergesiText = hizGostergesi.GetComponent<Text>();
		healthBar = GameObject.Find("healthBar");
		healthBarScroll = healthBar.GetComponent<Scrollbar>();
		puanUp = GameObject.Find("puanUp");
		puanUpText = puanUp.GetComponent<Text>();
		puanDown = GameObject.Find("puanDown");
		puanDownText = puanDown.GetComponent<Text>();
		vites = GameObject.Find("vites");
		vitesScrollbar = vites.GetComponent<Scrollbar>();
		durumGostergesi = GameObject.Find("durumGostergesi");
		durumGostergesiResmi = durumGostergesi.GetComponent<RawImage>();
		
		//Panel
		panel = GameObject.Find("panel");
		panelDisi = GameObject.Find("acc_pedali");
		
		//Home Button
		home = GameObject.Find("home");
		homeButton = home.GetComponent<Button>();
		again = GameObject.Find("again");
		againButton = again.GetComponent<Button>();
		next = GameObject.Find("next");
		nextButton = next.GetComponent<Button>();
		
		//taskGoal
		task = GameObject.Find("task");
		taskText = task.GetComponent<Text>();
		header = GameObject.Find("header");
		headerText = header.GetComponent<Text>();
		starting = GameObject.Find("starting");
		startingText = starting.GetComponent<Text>();
		dayWeather = GameObject.Find("dayWeather");
		dayWeatherText = dayWeather.GetComponent<Text>();
    	goalSec = GameObject.Find("goalSec");
		goalSecText = goalSec.GetComponent<Text>();
		taskScreen = GameObject.Find("taskScreen");
		
		//playersCar
		playersCar = GameObject.Find("playerCar");
		
		// Wheel centre in pixels, the middle of the steering box. On a 1920 x 1080 screen this
		// gives 0.13*1920 = 249.6 and 0.22*1080 = 237.6.
		direksiyonCenterX = (maxX + minX)/2f * Screen.width;
		direksiyonCenterY = (maxY + minY)/2f * Screen.height;
		// The result panel starts hidden. sureBitti checks whether it is active so it does not
		// overwrite a result already shown.
		panel.SetActive(false);
		
		//wrongWay yazısı
		textObject = GameObject.Find("wrongWay");
        textObject.SetActive(false);
	}
	/// <summary>
	/// Leaves the task screen: restores normal time and sets taskFlash so Update runs the driving
	/// branch from the next frame.
	/// </summary>
	public void taskFlashTrue(){
		Time.timeScale = 1f;
		taskFlash = true;
		taskScreen.SetActive(false);
	}
	void Update () {
		// Logs the pointer as fractions of the screen, the same units the touch boxes below use.
		Debug.Log(Input.mousePosition.x/Screen.width + " " + Input.mousePosition.y/Screen.height);
		
		if(!taskFlash){ //Geçilen kararlar ve tasların fotğrafıı gösterilecegi ekran - karar tamammlnınca biter
			// A zero time scale freezes physics while the task is read; taskFlashTrue sets it back
			// to 1.
			Time.timeScale = 0;
			// Because of 0*hiz, this is always 6 whatever hiz holds.
			gameObject.GetComponentInChildren<Camera>().orthographicSize = 0*hiz*8f+6;
			
			//görev anons
			if(goalMode == 0){ //Park etme görevi
				taskText.text = "Park!";
			}else if(goalMode == 1){ //min.hizz gecme gorevi
				taskText.text = "Drive over " + goalKatsayi + " KM/H for " + goalKatsayi2 + " Seconds";
			}else if(goalMode == 2){ //desctructor görevi
				// Maps goalKatsayi2 to the target named in the task text. OnCollisionEnter uses
				// the same index to pick the object name it must hit.
				string s = "anywhere";
				if(goalKatsayi2 == 0){
					s = "anywhere";
				}else if(goalKatsayi2 == 1){
					s = "a tree";
				}else if(goalKatsayi2 == 2){
					s = "a wall";
				}else if(goalKatsayi2 == 3){
					s = "a parked car";
				}else if(goalKatsayi2 == 4){
					s = "a moving car";
				}
				taskText.text = "Crash " + s + " while driving over " + goalKatsayi +" KM/H";
			}
			
			string timeString = string.Empty;
			string weatherString = string.Empty;
			if(isSnow){ //hava anonsu kar
				timeString = "and Snowly";
			}else{
				timeString = "and Sunny";
			}
            if(fog){
                weatherString = "Weather: Fog";
            }else{
                weatherString = "Weather: Clear";
            }
			dayWeatherText.text = weatherString + " " + timeString;
			
			Debug.Log(GameObject.Find("levelHolder").GetComponent<MenuScript>().getLevel());
			// Levels below 50 are stages, shown numbered from one; level 50 and above share the
			// bonus heading.
			if(GameObject.Find("levelHolder").GetComponent<MenuScript>().getLevel() < 50){
				headerText.text = "Task of Stage " + (GameObject.Find("levelHolder").GetComponent<MenuScript>().getLevel() + 1);
			}else{
				headerText.text = "Task of Bonus Stages";
			}
			taskScreen.SetActive(true);
			
		}else{ //Oyuncunun oynadığı ekran - düz giden araba, varyosyonu arttıkça dönüş oranı artıyo
			if(isSnow){
				// Snow turning factor: 1 at rest, falling linearly to 0 at |hiz| 0.3, then floored
				// at 0.1. For example, hiz 0.15 gives (0.6-0.3)/0.6 = 0.5.
				snowKaymaDireksiyon = (0.6f - Mathf.Abs(hiz) * 2) / 0.6f;
                if(snowKaymaDireksiyon < 0.1f){
                    snowKaymaDireksiyon = 0.1f;
                }
				// The snow brake divisor grows with speed. At hiz 0.2 it is 2, which halves the
				// brake force.
				snowKayma = Mathf.Abs(hiz) * 5 + 1f;
			}
			
			// The warning shows only in the on phase, and wrongWay drains only then, so each 2 s
			// added lasts roughly 4 s of real time.
			if(wrongWay > 0 && flash){
				textObject.SetActive(true);
				wrongWay -= Time.deltaTime;
			}else{
				textObject.SetActive(false);
			}
			flashTimer += Time.deltaTime;
			// Cycle: off from 0 to 0.5 s, on from 0.5 to 1 s, then the timer restarts.
			if(flashTimer > 1f){
				flash = false;
				flashTimer = 0;
			}else if( flashTimer > 0.5f){
				flash = true;
			}else{
				flash = false;
			}
			
			//minimap
			Vector3 minimapPosition = new Vector3();
			
			// Maps world x 77.5 to 150 onto -150 to 150 and world z 17 to 66 onto -100 to 100. For
			// example, x 113.75 gives (36.25/72.5 - 0.5)*300 = 0.
			minimapPosition.x = ((gameObject.transform.position.x - 77.5f)/72.5f - 0.5f) * 300f; //300 -> görünür ala
			minimapPosition.y = ((gameObject.transform.position.z - 17f)/49f - 0.5f) * 200f; //200 -> görünür yükseklik
			minimapDotImage.transform.localPosition = minimapPosition;
			// Copies the car's yaw into the dot's z rotation and keeps the dot's own x and y
			// rotation.
			Quaternion newRotation = gameObject.transform.rotation;
			Vector3 eulerRotation = minimapDotImage.transform.localRotation.eulerAngles;
			eulerRotation.z = newRotation.eulerAngles.y;
			newRotation.eulerAngles = eulerRotation;
			minimapDotImage.transform.localRotation = newRotation;
			
			// Escape pauses only at normal speed and resumes only a pause it made itself. The
			// isPaused check stops Escape from restarting time after sureBitti froze it.
			if(Input.GetKeyDown(KeyCode.Escape) && Time.timeScale == 1 && !isPaused){
				Time.timeScale = 0;
				isPaused = true;
				nextButton.GetComponent<Image>().sprite = contImage;
				panel.SetActive(true);
				goalSecText.text = string.Empty;
				panelDisi.SetActive(false);
				durumGostergesiResmi.texture = Resources.Load("paused") as Texture;
				puanUpText.text = "PAUSED";
			}else if(Time.timeScale == 0 && Input.GetKeyDown(KeyCode.Escape) && isPaused){
				nextButton.GetComponent<Image>().sprite = Resources.Load("next2") as Sprite;
				Time.timeScale = 1;
				isPaused = false;
				panel.SetActive(false);
				panelDisi.SetActive(true);
			}
			
			// Hides the wheel and pedal while time is frozen. After a success, puanAnim keeps them
			// hidden.
			if(Time.timeScale == 0){
				direksiyonResmi.enabled = false;
				acc_pedaliResmi.enabled = false;	
			}else if(!puanAnim){
				direksiyonResmi.enabled = true;
				acc_pedaliResmi.enabled = true;
			}
			
			// The gear is re-picked only while the gas is on. It is the first gear whose upper
			// bound gearRatio[x] is at least hiz; if none is, currentGear keeps its last value. A
			// negative hiz matches gear 0 whenever gearRatio[0] is not negative.
			if(gasOn){
				for(int x = 0; x < gearRatio.Length;x++){ //ilk vites hangi oran aralıgıysa onu bul.
					if(gearRatio[x] >= hiz){
						currentGear = x;
						break;
					}
				}
			
				// The chosen gear's band runs from the previous bound (0 for gear 0) up to its own
				// bound.
				if(currentGear == 0){
					minGearRatio = 0;
				} else {
					minGearRatio = gearRatio[currentGear - 1];
				}
				maxGearRatio = gearRatio[currentGear];
			}
			// Pitch is the position inside the gear band, scaled by picthKatsayi, plus a step per
			// gear. With bounds 0.1 and 0.2, hiz 0.15 in gear 1 gives 0.5*1.2 + picthOffset +
			// picthArtis.
			pitchEngine = ((Mathf.Abs (hiz)-minGearRatio)/(maxGearRatio-minGearRatio)*picthKatsayi) + (picthOffset + (currentGear*picthArtis));
			//bu formulde artan bir hiz durumunda yüksek bir vitesteyken, alçak bir vitese geçtigimizde ve aralarında uçurum varsa, bu ofset değeri picthArtis degeri ile karpılıyor, 
			//çıkarma oluyor ve düşme olabiliyor. Önlenmek istenirse picth offseti ile picthartışının byıle carpılmaması gerekiyor
			if(pitchEngine < picthOffset){//yukarıdaki oynama da pitch değerinin offset altına düşmesine sebep olabiliyor.
				pitchEngine = picthOffset;
			}
			// Engine pitch stops following speed once the score animation runs, since the
			// animation fades it itself, or once health is no longer positive.
			if(!puanAnim && health > 0f){
				GetComponent<AudioSource>().pitch = pitchEngine;
			}
			
            // Health below zero ends the run: speed is zeroed every frame, next is disabled and
            // the fail panel is shown. failSound makes the crash sound and the admobreklam
            // interstitial run only once.
            if(health < 0){
				hiz = 0;
				homeButton.interactable = true; //butonlar aktif yapıldı
				againButton.interactable = true; //butonlar aktif yapıldı
				nextButton.interactable = false; //fail oldugu için next etkiself gösteride isaretsiz olması lazım
				panel.SetActive(true);
				goalSecText.text = string.Empty;
				durumGostergesiResmi.texture = Resources.Load("fail") as Texture;
				nextButton.GetComponent<Image>().sprite = nextImage;
				puanUpText.text = "FAIL";
				if(!failSound){
					GetComponent<AudioSource>().pitch = 1; 
	                GetComponent<AudioSource>().PlayOneShot(Resources.Load("crash") as AudioClip, 1f);
	                failSound = true;
	                GameObject.Find("Camera").GetComponent<admobreklam>().ShowInterstitial();
	            }
				direksiyonResmi.enabled = false;
				acc_pedaliResmi.enabled = false;
				panelDisi.SetActive(false);
				// 0.429 lies between the reverse and forward ranges tested below, so gas adds no
				// speed after this.
				vitesScrollbar.value = 0.429f;
			}
			// Bar size is the health fraction; for example, 60 out of 120 gives 0.5.
			healthBarScroll.size = health / maxHealth; //can bar'ı
			// This is the only line here that changes smoke, and it only switches it on.
			if(health / maxHealth < 0.5f){ //duman bar
				smoke.SetActive(true);
			}
			if(puanAnim){
				// Lowers the pitch by 0.05 each frame until it drops below zero, then swaps the
				// clip for the tick sound at pitch 2.
				if(asama == -1){
					GetComponent<AudioSource>().pitch -= 0.05f;
					if(GetComponent<AudioSource>().pitch < 0){
						GetComponent<AudioSource>().loop = false;
						GetComponent<AudioSource>().Stop();
						GetComponent<AudioSource>().clip = Resources.Load("sound/tik") as AudioClip;
						GetComponent<AudioSource>().pitch = 2;
						asama = 0;
					}
				}else if(asama == 0){
					// Stages 0 to 2 share one pattern. After a 1 s wait, one point per frame moves
					// from the part into pSUM while the tick loops. The zero test runs before the
					// decrement, so on the switching frame the part becomes -1 and pSUM gains one
					// more point. A touch moves the rest at once and jumps to the next stage.
					pHealth = Mathf.Floor(pHealth);
					puanUpText.text = "Health +" + pHealth;
					puanDownText.text = "" + pSUM;
					if(waitTrigger){
						puanTimer += Time.deltaTime;
						if(puanTimer > 1f){
							waitTrigger = false;
						}
					}else{
						GetComponent<AudioSource>().loop = true;
						if(!GetComponent<AudioSource>().isPlaying){
							GetComponent<AudioSource>().Play();
						}
						if(pHealth == 0){
							asama = 1;
							waitTrigger = true;
							puanTimer = 0;
						}
						pHealth -= 1;
						pSUM += 1;
					}
					if(Input.touchCount > 0){
						pSUM += pHealth;
						pHealth = 0;
						asama = 1;
						waitTrigger = true;
						puanTimer = 0;
					}
				}else if(asama == 1){
					// Same counting as stage 0, for parking points.
					GetComponent<AudioSource>().loop = false;
					pParking = Mathf.Floor(pParking);
					puanUpText.text = "Parking +" + pParking;
					puanDownText.text = "" + pSUM;
					if(waitTrigger){
						puanTimer += Time.deltaTime;
						if(puanTimer > 1f){
							waitTrigger = false;
						}
					}else{
						GetComponent<AudioSource>().loop = true;
						if(!GetComponent<AudioSource>().isPlaying){
							GetComponent<AudioSource>().Play();
						}
						if(pParking == 0){
							asama = 2;
							waitTrigger = true;
							puanTimer = 0;
						}
						pParking -= 1;
						pSUM += 1;
					}
					if(Input.touchCount > 0){
						pSUM += pParking;
						pParking = 0;
						asama = 2;
						waitTrigger = true;
						puanTimer = 0;
					}
				}else if(asama == 2){
					GetComponent<AudioSource>().loop = false;
					// Same counting again, for time points. On a touch, the labels are refreshed
					// here because stage 3 rewrites only puanUpText.
					pTime = Mathf.Floor(pTime);
					puanUpText.text = "Time +" + pTime;
					puanDownText.text = "" + pSUM;
					if(waitTrigger){
						puanTimer += Time.deltaTime;
						if(puanTimer > 1f){
							waitTrigger = false;
						}
					}else{
						GetComponent<AudioSource>().loop = true;
						if(!GetComponent<AudioSource>().isPlaying){
							GetComponent<AudioSource>().Play();
						}
						if(pTime == 0){
							asama = 3;
							waitTrigger = true;
							puanTimer = 0;
						}
						pTime -= 1;
						pSUM += 1;
					}
					if(Input.touchCount > 0){
						pSUM += pTime;
						pTime = 0;
						asama = 3;
						waitTrigger = true;
						puanTimer = 0;
						puanUpText.text = "Time +" + pTime;
						puanDownText.text = "" + pSUM;
					}
				}else if(asama == 3){
					// Stops the tick and restores normal pitch. The label reads High Score only
					// when this result beat the saved one.
					GetComponent<AudioSource>().loop = false;
					GetComponent<AudioSource>().Stop();
					GetComponent<AudioSource>().pitch = 1;
					if(highScore){
						puanUpText.text = "High Score";
						GetComponent<AudioSource>().PlayOneShot(Resources.Load("sound/highscore") as AudioClip);
					}else{
						puanUpText.text = "Score";
					}
					asama = 4;
				}else if(asama == 4){
					// Stages 4 to 6 reveal stars for pSUM above 100, 200 and 280, half a second
					// apart or on a touch. On a high score, each star reached rewrites the saved
					// star count for the level.
					if(pSUM > 100){
						star1Resmi.enabled = true;
						if(highScore){
							PlayerPrefs.SetInt("stars"+GameObject.Find("levelHolder").GetComponent<MenuScript>().getLevel(), 1);
						}
					}
					starWait += Time.deltaTime;
					if(starWait > 0.5f){
						if(pSUM > 100){
							GetComponent<AudioSource>().PlayOneShot(Resources.Load("sound/success") as AudioClip);
						}
						asama = 5;
						starWait = 0;
					}
					if(Input.touchCount > 0){
						asama = 5;
						starWait = 0;
						if(pSUM > 100){
							GetComponent<AudioSource>().PlayOneShot(Resources.Load("sound/success") as AudioClip);
						}
					}
				}else if(asama == 5){
					if(pSUM > 200){
						star2Resmi.enabled = true;
						if(highScore){
							PlayerPrefs.SetInt("stars"+GameObject.Find("levelHolder").GetComponent<MenuScript>().getLevel(), 2);
						}
					}
					starWait += Time.deltaTime;
					if(starWait > 0.5f){
						asama = 6;
						starWait = 0;
						if(pSUM > 200){
							GetComponent<AudioSource>().PlayOneShot(Resources.Load("sound/success") as AudioClip);
						}
					}
					if(Input.touchCount > 0){
						asama = 6;
						starWait = 0;
						if(pSUM > 200){
							GetComponent<AudioSource>().PlayOneShot(Resources.Load("sound/success") as AudioClip);
						}
					}
				}else if(asama == 6 && pSUM > 280){
					star3Resmi.enabled = true;
					if(highScore){
						PlayerPrefs.SetInt("stars"+GameObject.Find("levelHolder").GetComponent<MenuScript>().getLevel(), 3);
					}
					GetComponent<AudioSource>().PlayOneShot(Resources.Load("sound/success") as AudioClip);
					asama = 7;
				}
			}else{
				// A park success needs overlap with "goal", no overlap with "fail", speed exactly
				// 0 and mode 0, for more than 0.3 s of timer. In mode 0 the timer is not reset
				// when these conditions fail.
				if(goalTrigger && !failTrigger && hiz == 0 && goalMode == 0){
					timer += Time.deltaTime;
					if(timer > 0.3){
						homeButton.interactable = true; //butonlar aktif yapıldı
						againButton.interactable = true; //butonlar aktif yapıldı
						nextButton.interactable = true; //butonlar aktif yapıldı
						panel.SetActive(true);
						goalSecText.text = string.Empty;
						durumGostergesiResmi.texture = Resources.Load("success") as Texture;
						nextButton.GetComponent<Image>().sprite = nextImage;

						// Higher levels divide by a smaller factor, so the same time left scores
						// more. At level 12 the factor is 0.5, and 0.3 time left gives 0.3/0.5*100
						// = 60; results over 100 are capped.
						currLevel = GameObject.Find("levelHolder").GetComponent<MenuScript>().getLevel();
						float timeScale;
						if (currLevel > 44) {
							timeScale = 0.09f;
						} else if (currLevel > 39) {
							timeScale = 0.13f;
						} else if (currLevel > 34) {
							timeScale = 0.2f;
						} else if (currLevel > 29) {
							timeScale = 0.23f;
						} else if (currLevel > 24) {
							timeScale = 0.29f;
						} else if (currLevel > 19) {
							timeScale = 0.38f;
						} else if (currLevel > 14) {
							timeScale = 0.44f;
						} else if (currLevel > 9) {
							timeScale = 0.5f;
						} else if (currLevel > 4) {
							timeScale = 0.67f;
						} else {
							timeScale = 0.75f;
						}
						pTime = GameObject.Find("timerDisplay").GetComponent<timerController>().getTimeLeft() / timeScale;
						pTime *= 100;
						if(pTime > 100f) {
							pTime = 100f;
						}
						// Folds the yaw into 0 to 90 in steps of 90, then rewards whichever of
						// pAngle or 90-pAngle is smaller when it is under 5. Yaw 183 folds to 3
						// and gives 20*(5-3) = 40; perfect alignment gives 100. If neither is
						// under 5, pParking keeps the value it already held.
						float pAngle = gameObject.transform.rotation.eulerAngles.y;
						while(pAngle > 90 || pAngle < 0){
							if(pAngle > 90){
								pAngle -= 90;
							}else if(pAngle < 0){
								pAngle += 90;
							}
						}
						
						p1 = 0;
						p1 = 90 - pAngle;
						if(p1 < pAngle){
							if(p1 < 5f){
								pParking = 20 * (5 - p1);
							}
						}else if(pAngle < p1 && pAngle < 5f){
							pParking = 20 * (5 - pAngle);
						}
						
						// Health points follow the bar fraction, so a full bar gives 100.
						pHealth = (healthBarScroll.size / 1f) * 100;
						panelDisi.SetActive(false);
						direksiyonResmi.enabled = false;
						acc_pedaliResmi.enabled = false;
            			vitesScrollbar.value = 0.429f;
            			// Unlocks the next level unless saved progress is already past this one,
            			// or this is a bonus level (50 and up).
            			if(PlayerPrefs.GetInt("playerLevel") <= currLevel && currLevel < 50){
            				PlayerPrefs.SetInt("playerLevel", currLevel + 1);
            			}
            			// Stores the integer sum only when it beats the stored best (0 if there is
            			// none), and only then sets highScore.
            			eskiPuan = PlayerPrefs.GetInt("level" + currLevel);
            			if(eskiPuan < (int)(pHealth + pParking + pTime)){
            				PlayerPrefs.SetInt("level" + currLevel, (int)(pHealth + pParking + pTime));
            				highScore = true;
            			}
						puanAnim = true;
						// Saved stars use the same thresholds as the animation: above 280, 200 and
						// 100 give three, two and one.
						if(highScore){
							if(pHealth + pParking + pTime > 280){
								PlayerPrefs.SetInt("stars"+GameObject.Find("levelHolder").GetComponent<MenuScript>().getLevel(), 3);
							}else if(pHealth + pParking + pTime > 200){
								PlayerPrefs.SetInt("stars"+GameObject.Find("levelHolder").GetComponent<MenuScript>().getLevel(), 2);
							}else if(pHealth + pParking + pTime > 100){
								PlayerPrefs.SetInt("stars"+GameObject.Find("levelHolder").GetComponent<MenuScript>().getLevel(), 1);
							}
						}
					}
				}else if(goalTrigger && failTrigger){
					// Every case other than a park in progress clears both flags, so stale
					// overlaps do not carry into the next frame.
					goalTrigger = false;
					failTrigger = false;
				}else if(!goalTrigger && failTrigger){
					goalTrigger = false;
					failTrigger = false;
				}else{
					goalTrigger = false;
					failTrigger = false;
				}
				
				// Mode 1: timer runs while the displayed speed beats goalKatsayi, and the
				// countdown shows the seconds left. Falling to or below that speed resets timer
				// through the else branch below.
				if(goalMode == 1 && goalKatsayi < hiz*326){
					timer += Time.deltaTime;
					goalSecText.text = "" + (goalKatsayi2 - timer).ToString("F2");
					if(timer > goalKatsayi2){
						
						homeButton.interactable = true; //butonlar aktif yapıldı
						againButton.interactable = true; //butonlar aktif yapıldı
						nextButton.interactable = true; //butonlar aktif yapıldı
						panel.SetActive(true);
						goalSecText.text = string.Empty;
						durumGostergesiResmi.texture = Resources.Load("success") as Texture;
						nextButton.GetComponent<Image>().sprite = nextImage;
						
						// Uses the same level table and capped time points as the park success.
						currLevel = GameObject.Find("levelHolder").GetComponent<MenuScript>().getLevel();
						float timeScale;
						if (currLevel > 44) {
							timeScale = 0.09f;
						} else if (currLevel > 39) {
							timeScale = 0.13f;
						} else if (currLevel > 34) {
							timeScale = 0.2f;
						} else if (currLevel > 29) {
							timeScale = 0.23f;
						} else if (currLevel > 24) {
							timeScale = 0.29f;
						} else if (currLevel > 19) {
							timeScale = 0.38f;
						} else if (currLevel > 14) {
							timeScale = 0.44f;
						} else if (currLevel > 9) {
							timeScale = 0.5f;
						} else if (currLevel > 4) {
							timeScale = 0.67f;
						} else {
							timeScale = 0.75f;
						}
						pTime = GameObject.Find("timerDisplay").GetComponent<timerController>().getTimeLeft() / timeScale;
						pTime *= 100;
						if(pTime > 100f) {
							pTime = 100f;
						}
						
            // This mode always gives the full 100 parking points.
            pParking = 100;
            pHealth = (healthBarScroll.size / 1f) * 100;
            panelDisi.SetActive(false);
						direksiyonResmi.enabled = false;
						acc_pedaliResmi.enabled = false;
            vitesScrollbar.value = 0.429f;
            currLevel = GameObject.Find("levelHolder").GetComponent<MenuScript>().getLevel();
            if(PlayerPrefs.GetInt("playerLevel") <= currLevel && currLevel < 50){
            	PlayerPrefs.SetInt("playerLevel", currLevel + 1);
            }
            eskiPuan = PlayerPrefs.GetInt("level" + currLevel);
            if(eskiPuan < (int)(pHealth + pParking + pTime)){
            	PlayerPrefs.SetInt("level" + currLevel, (int)(pHealth + pParking + pTime));
            	highScore = true;
            }
						puanAnim = true;
						if(highScore){
							if(pHealth + pParking + pTime > 280){
								PlayerPrefs.SetInt("stars"+GameObject.Find("levelHolder").GetComponent<MenuScript>().getLevel(), 3);
							}else if(pHealth + pParking + pTime > 200){
								PlayerPrefs.SetInt("stars"+GameObject.Find("levelHolder").GetComponent<MenuScript>().getLevel(), 2);
							}else if(pHealth + pParking + pTime > 100){
								PlayerPrefs.SetInt("stars"+GameObject.Find("levelHolder").GetComponent<MenuScript>().getLevel(), 1);
							}
						}
				}
				}else{
					// Modes other than park restart their count whenever the condition fails.
					if(goalMode != 0){
						timer = 0;
					}
					goalSecText.text = string.Empty;
				}
            
				// Gas box: x between 84% and 94% of the width and y under 35% of the height. Each
				// touch outside it resets gasOn and the pedal image before the next touch is
				// tested; the first touch inside sets them and ends the loop.
				if(Input.touchCount > 0 && !gazKes) { //TOUCH INPUT
					for(int i = 0; i < Input.touchCount; i++){
						if(Input.touches[i].position.x/Screen.width > 0.84f){
							if(Input.touches[i].position.x/Screen.width < 0.94f){
								if(Input.touches[i].position.y/Screen.height < 0.35f){
									gasOn = true;
									// The gear scrollbar sets direction. Below 0.286 hiz moves
									// toward -KatsayiMaximumHiz, between 0.572 and 0.858 it moves
									// toward +KatsayiMaximumHiz, and in between it does not
									// change. Each 60 fps frame closes 1/KatsayiHizlanma of the
									// gap, so from 0 with 1 and 400 the first step is 0.0025.
									if(vitesScrollbar.value >= 0 && vitesScrollbar.value < 0.286){
										hiz += ((-KatsayiMaximumHiz-hiz)/KatsayiHizlanma) * (Time.deltaTime / 0.0167f);
									}else if(vitesScrollbar.value > 0.572 && vitesScrollbar.value < 0.858){
										hiz += ((KatsayiMaximumHiz-hiz)/KatsayiHizlanma) * (Time.deltaTime / 0.0167f);
										// Once forward is selected, limits leftover reverse speed
										// to -gearRatio[0].
										if(hiz < -gearRatio[0]){ //geri vitese geçeceği zaman şu sınırı astığında direk 1. viteste deneiyiz
											hiz = -gearRatio[0];
										}
									}
									acc_pedaliResmi.texture = Resources.Load("acc_on") as Texture;
									break;
								}
							}
						}
						gasOn = false;
						acc_pedaliResmi.texture = Resources.Load("acc_off") as Texture;
					}
				}else if(gas){
					gasOn = true;
					if(vitesScrollbar.value >= 0 && vitesScrollbar.value < 0.286 && !gazKes){
						hiz += ((-KatsayiMaximumHiz - hiz / KatsayiHizlanmaLinear)/KatsayiHizlanma) * (Time.deltaTime / 0.0167f);
					}else if(vitesScrollbar.value > 0.572 && vitesScrollbar.value < 0.858 && !gazKes){
						hiz += ((KatsayiMaximumHiz-hiz)/KatsayiHizlanma) * (Time.deltaTime / 0.0167f);
					}
					acc_pedaliResmi.texture = Resources.Load("acc_on") as Texture;
				}else{
					acc_pedaliResmi.texture = Resources.Load("acc_off") as Texture;
					gasOn = false;
				}
				
				// Friction shrinks |hiz| by a fraction each 60 fps frame, more when steering and
				// far more during contact. For example, hiz 0.3 with angle 0, coefficient 300 and
				// factor 1 loses 0.001; with factor 0.03 it loses about 0.033. The clamp keeps hiz
				// from crossing zero.
				if(hiz > 0){
					hiz -= (hiz*(Mathf.Abs(direksiyonAcisi*2)+1)/(KatsayiSurtunme* cimenKatsayi) * (Time.deltaTime/0.0167f));
					if(hiz < 0){
						hiz = 0;
					}
				}else if(hiz < 0){
					hiz +=( (-hiz)*(Mathf.Abs(direksiyonAcisi*2)+1)/(KatsayiSurtunme* cimenKatsayi) * (Time.deltaTime/0.0167f));
					if(hiz > 0){
						hiz = 0;
					}
				}
				
				// Brake box: x between 70% and 78% of the width and y under 30% of the height,
				// tested with the same reset-per-miss loop as the gas box.
				if(Input.touchCount > 0) { //TOUCH INPUT
					for(int i = 0; i < Input.touchCount; i++){
						if(Input.touches[i].position.x/Screen.width > 0.7f){
							if(Input.touches[i].position.x/Screen.width < 0.78f){
								if(Input.touches[i].position.y/Screen.height < 0.3f){
									freneBasildi = true;
									break;
								}
							}
						}		
						freneBasildi = false;
					}
				}else{
					freneBasildi = false;
				}
				
				// Braking moves hiz toward zero by (KatsayiMaximumHiz - |hiz| +
				// 1)/(KatsayiFren*snowKayma) per 60 fps frame, so it is strongest at low speed.
				// For example, hiz 0.2 with 1, 400 and snowKayma 1 loses 0.0045. The brake lights
				// show while braking.
				if(freneBasildi){
					if(hiz > 0){
						hiz -= ((KatsayiMaximumHiz - hiz + 1f)/(KatsayiFren*snowKayma)) * Time.deltaTime*60;
						if(hiz < 0){
							hiz = 0;
						}
					}else if(hiz < 0){
						hiz -= ((-KatsayiMaximumHiz - hiz - 1f)/(KatsayiFren*snowKayma)) * Time.deltaTime*60;
						if(hiz > 0){
							hiz = 0;
						}
					}
					stop1.intensity = 8f;
					stop2.intensity = 8f;
				}else{
					stop1.intensity = 0f;
					stop2.intensity = 0f;
				}
				
				// Moves the car along its own forward axis by 0.5*hiz per 60 fps frame.
				playersCar.transform.Translate(new Vector3(0,0,0.5f*hiz* Time.deltaTime *60) );
				
				// Turns about the left or right pivot, chosen by the angle's sign. The rate scales
				// with hiz, so a stopped car does not turn and reversing turns the other way.
				if(direksiyonAcisi < 0){
					playersCar.transform.RotateAround(leftTurnAxis.transform.position,Vector3.up, snowKaymaDireksiyon*Time.deltaTime* 60* 0.5f * hiz * KatsayiDonusOrani * (direksiyonAcisi/10.0f));
				}else if(direksiyonAcisi > 0){
					playersCar.transform.RotateAround(rightTurnAxis.transform.position, Vector3.up,snowKaymaDireksiyon*Time.deltaTime* 60* 0.5f * hiz * KatsayiDonusOrani * (direksiyonAcisi/10.0f));
				}
				
				if(Input.touchCount > 0) { //TOUCH INPUT
					// The flag is true when some touch is inside the steering box. With no touch
					// there, the reference angle is cleared so the wheel re-centres.
					bool direksiyonBolgesindeyim = false;
					for(int i = 0; i < Input.touchCount; i++){
						if(Input.touches[i].position.x > minX * Screen.width){
							if(Input.touches[i].position.x < maxX * Screen.width){
								if(Input.touches[i].position.y > minY * Screen.height){
									if(Input.touches[i].position.y < maxY * Screen.height){
										direksiyonBolgesindeyim = true;
									}
								}
							}
						}
					}
					if(direksiyonBolgesindeyim == false){
						ilkAciHesaplandi = false;
					}
					
				}else{
					ilkAciHesaplandi = false;
				}
				
				// Each touch in the box gives the angle of its line from the wheel centre. The
				// first frame of a drag only sets ilkaci; later frames add the change since the
				// previous frame.
				if(Input.touchCount > 0) { //TOUCH INPUT
					for(int i = 0; i < Input.touchCount; i++){
						if(Input.touches[i].position.x > minX * Screen.width){
							if(Input.touches[i].position.x < maxX * Screen.width){
								if(Input.touches[i].position.y > minY * Screen.height){
									if(Input.touches[i].position.y < maxY * Screen.height){
										if(ilkAciHesaplandi == false){
											ilkaci = Mathf.Atan((direksiyonCenterY -Input.touches[i].position.y)/(direksiyonCenterX -Input.touches[i].position.x));
											ilkAciHesaplandi = true;
										}
										if(ilkAciHesaplandi){
											deltaAci = ilkaci - Mathf.Atan((direksiyonCenterY -Input.touches[i].position.y)/(direksiyonCenterX -Input.touches[i].position.x));
											
											// Atan repeats every pi, so crossing the vertical
											// through the centre jumps by about pi. These shifts
											// bring the change back into the range -pi/2 to pi/2.
											if(deltaAci > Mathf.PI/2.0f){
												deltaAci -= Mathf.PI;
											}else if(deltaAci < -Mathf.PI/2.0f){
												deltaAci += Mathf.PI;
											}
											
											// The wheel image and front wheels rotate only when
											// the new angle is inside the clamp.
											direksiyonAcisi += deltaAci;
											if(direksiyonAcisi > KatsayiDireksiyonAcisiMaks){
												direksiyonAcisi = KatsayiDireksiyonAcisiMaks;
											}else if(direksiyonAcisi < -KatsayiDireksiyonAcisiMaks){
												direksiyonAcisi = -KatsayiDireksiyonAcisiMaks;
											}else{
												direksiyonResmi.transform.Rotate(0,0,-Mathf.Rad2Deg*deltaAci);
												solOn.transform.RotateAround (solOn.transform.position, Vector3.up, deltaAci * KatsayiTekerlekRot);
												sagOn.transform.RotateAround (sagOn.transform.position, Vector3.up, deltaAci * KatsayiTekerlekRot);
											} 
											// Stores this frame's touch angle as the reference for
											// the next frame.
											ilkaci = Mathf.Atan((direksiyonCenterY -Input.touches[i].position.y)/(direksiyonCenterX -Input.touches[i].position.x));
										}
									}
								}
							}
						}
					}
				}
				
				// With no drag, the angle decays toward zero by
				// |hiz|*angle/KatsayiDireksiyonSabitleyici per 60 fps frame, so it re-centres only
				// while moving. The visuals are rotated by the same amount without the frame-time
				// factor.
				if(ilkAciHesaplandi == false){
					if(direksiyonAcisi > 0){
						direksiyonAcisi -= Mathf.Abs(hiz)*direksiyonAcisi/KatsayiDireksiyonSabitleyici*Time.deltaTime*60;
						direksiyonResmi.transform.Rotate(0,0,Mathf.Rad2Deg*(Mathf.Abs(hiz)*direksiyonAcisi/KatsayiDireksiyonSabitleyici));
						solOn.transform.RotateAround (solOn.transform.position, Vector3.up, -Mathf.Abs(hiz)*direksiyonAcisi/KatsayiDireksiyonSabitleyici * KatsayiTekerlekRot);
						sagOn.transform.RotateAround (sagOn.transform.position, Vector3.up , -Mathf.Abs(hiz)*direksiyonAcisi/KatsayiDireksiyonSabitleyici * KatsayiTekerlekRot);
					}else{
						direksiyonAcisi -= Mathf.Abs(hiz)*direksiyonAcisi/KatsayiDireksiyonSabitleyici*Time.deltaTime*60;
						direksiyonResmi.transform.Rotate(0,0,Mathf.Rad2Deg*(Mathf.Abs(hiz)*direksiyonAcisi/KatsayiDireksiyonSabitleyici));
						solOn.transform.RotateAround (solOn.transform.position, Vector3.up, -Mathf.Abs(hiz)*direksiyonAcisi/KatsayiDireksiyonSabitleyici * KatsayiTekerlekRot);
						sagOn.transform.RotateAround (sagOn.transform.position, Vector3.up, -Mathf.Abs(hiz)*direksiyonAcisi/KatsayiDireksiyonSabitleyici* KatsayiTekerlekRot);
					}
				}
				
				// In both branches the speedometer shows hiz*326 with no decimals, and in modes 1
				// and 2 it turns green above goalKatsayi.
				if(Mathf.Abs((hiz-eHiz)/Time.deltaTime) > KatsayiHizlanma/5000f){
					hizGostergesiText.text = "" + (hiz * 326f).ToString("F0") + " KM/H";
					if(goalMode != 0){
						if(hiz*326 > goalKatsayi){
							hizGostergesiText.color = Color.green;
						}else{
							hizGostergesiText.color = Color.white;
						}
					}
				}else{
					hizGostergesiText.text = "" + (hiz * 326f).ToString("F0") + " KM/H";
					if(goalMode != 0){
						if(hiz*326 > goalKatsayi){
							hizGostergesiText.color = Color.green;
						}else{
							hizGostergesiText.color = Color.white;
						}
					}
				}
				
				// Kept for the next frame's speed-change test.
				eHiz = hiz;
			}
		
			// Zeroes speed whenever time is frozen, so after a pause or time-up the car starts
			// again from rest.
			hiz *= Time.timeScale;
			gameObject.GetComponentInChildren<Camera>().orthographicSize = 0*hiz*8f+6;
			Vector3 kameraPos = new Vector3 (0f, 20f, 0f);
			// The camera sits 20 units up and leads by hiz*6 along the car's z, clamped to ±2.
			if(hiz*6 > 2.0f){		
				kameraPos.z = 2.0f;
			}else if(hiz*6 < -2f){
				kameraPos.z = -2.0f;
			}else{
				kameraPos.z = (hiz*6);
			}
			GameObject.Find ("Camera").transform.localPosition = kameraPos;
		}
	}
	/// <summary>
	/// Mode 2 succeeds when speed beats goalKatsayi and the car hits anything but "sinir"
	/// (goalKatsayi2 0) or the object with the chosen name; scoring matches the other modes, with
	/// full parking points and the car stopped. Any other hit except "sinir" plays a crash at
	/// volume hiz*10, raises friction, costs 30 health per 0.04 of speed and bounces the car back
	/// at 10% speed. A hit on "sinir" only raises friction and adds 2 s of warning.
	/// </summary>
	void OnCollisionEnter(Collision col){ //CARPMA OLAYLARI
		bool dest = false;
		string desObj = " ";
		if(goalKatsayi2 == 0){
			dest = true;
		}else if(goalKatsayi2 == 1){
			desObj = "agac";
		}else if(goalKatsayi2 == 2){
			desObj = "wall";
		}else if(goalKatsayi2 == 3){
			desObj = "objectCar";
		}else if(goalKatsayi2 == 4){
			desObj = "otonomCar";
		}
		
		if(goalMode == 2 && goalKatsayi < hiz*326 && col.gameObject.name != "sinir" && (dest || col.gameObject.name == desObj)){
				homeButton.interactable = true; //butonlar aktif yapıldı
				againButton.interactable = true; //butonlar aktif yapıldı
				nextButton.interactable = true; //butonlar aktif yapıldı
				panel.SetActive(true);
				goalSecText.text = string.Empty;
				durumGostergesiResmi.texture = Resources.Load("success") as Texture;
				nextButton.GetComponent<Image>().sprite = nextImage;

				currLevel = GameObject.Find("levelHolder").GetComponent<MenuScript>().getLevel();
				float timeScale;
				if (currLevel > 44) {
					timeScale = 0.09f;
				} else if (currLevel > 39) {
					timeScale = 0.13f;
				} else if (currLevel > 34) {
					timeScale = 0.2f;
				} else if (currLevel > 29) {
					timeScale = 0.23f;
				} else if (currLevel > 24) {
					timeScale = 0.29f;
				} else if (currLevel > 19) {
					timeScale = 0.38f;
				} else if (currLevel > 14) {
					timeScale = 0.44f;
				} else if (currLevel > 9) {
					timeScale = 0.5f;
				} else if (currLevel > 4) {
					timeScale = 0.67f;
				} else {
					timeScale = 0.75f;
				}
				pTime = GameObject.Find("timerDisplay").GetComponent<timerController>().getTimeLeft() / timeScale;
				pTime *= 100;
				if(pTime > 100f) {
					pTime = 100f;
				}
				
				pParking = 100;
				pHealth = (healthBarScroll.size / 1f) * 100;
				panelDisi.SetActive(false);
				direksiyonResmi.enabled = false;
				acc_pedaliResmi.enabled = false;
				vitesScrollbar.value = 0.429f;
				if(PlayerPrefs.GetInt("playerLevel") <= currLevel && currLevel < 50){
					PlayerPrefs.SetInt("playerLevel", currLevel + 1);
				}
				eskiPuan = PlayerPrefs.GetInt("level" + currLevel);
				if(eskiPuan < (int)(pHealth + pParking + pTime)){
					PlayerPrefs.SetInt("level" + currLevel, (int)(pHealth + pParking + pTime));
					highScore = true;
				}
				hiz = 0;
				puanAnim = true;
				if(highScore){
					if(pHealth + pParking + pTime > 280){
						PlayerPrefs.SetInt("stars"+GameObject.Find("levelHolder").GetComponent<MenuScript>().getLevel(), 3);
					}else if(pHealth + pParking + pTime > 200){
						PlayerPrefs.SetInt("stars"+GameObject.Find("levelHolder").GetComponent<MenuScript>().getLevel(), 2);
					}else if(pHealth + pParking + pTime > 100){
						PlayerPrefs.SetInt("stars"+GameObject.Find("levelHolder").GetComponent<MenuScript>().getLevel(), 1);
					}
				}
		}else if(col.gameObject.name != "sinir"){
			GetComponent<AudioSource>().PlayOneShot(Resources.Load("crash") as AudioClip, hiz * 10);
			cimenKatsayi = 0.03f;
			if(hiz > 0){
				// For example, hiz 0.08 costs 60 health. With a negative hiz the added amount is
				// negative, so reversing into something also costs health.
				health -= 30f * (hiz / 0.04f);
				hiz = -hiz*0.1f;
			}else{
				health += 30f * (hiz / 0.04f);
				hiz = -hiz*0.1f;
			}
		}else{//col.gameObject.name == "sinir"
            cimenKatsayi = 0.03f;
			wrongWay += 2f;
		}
	}
	/// <summary>
	/// While touching anything but "sinir" outside the score animation, health drains at 30 per
	/// second for each 0.04 of |hiz|. Touching "sinir", or any contact during the animation, holds
	/// speed at zero. In every case friction stays raised while in contact.
	/// </summary>
	void OnCollisionStay(Collision col){
		if(col.gameObject.name != "sinir" && ! puanAnim){
			GetComponent<AudioSource>().PlayOneShot(Resources.Load("crash") as AudioClip, hiz * 10);
			health += 30f*Time.deltaTime * (-Mathf.Abs(hiz) / 0.04f);
		}else{
			hiz = 0;
		}
		cimenKatsayi = 0.03f;
	}
	/// <summary>
	/// Leaving a contact restores normal friction.
	/// </summary>
	void OnCollisionExit(Collision collision){
		cimenKatsayi = 1f;
	}
	/// <summary>
	/// Time-up handler that runs only when no result panel is open. It shows time's up, disables
	/// next, freezes time (which makes Update zero hiz) and shows an interstitial.
	/// </summary>
	public void sureBitti(){
		if(!panel.active){
			homeButton.interactable = true; //butonlar aktif yapıldı
			againButton.interactable = true; //butonlar aktif yapıldı
			nextButton.interactable = false;
			panel.SetActive(true);
			goalSecText.text = string.Empty;
			durumGostergesiResmi.texture = Resources.Load("timesup") as Texture;
			nextButton.GetComponent<Image>().sprite = nextImage;
			puanUpText.text = "TIME's UP";
			direksiyonResmi.enabled = false;
			acc_pedaliResmi.enabled = false;
			panelDisi.SetActive(false);
			vitesScrollbar.value = 0.429f;
			Time.timeScale = 0;
			GameObject.Find("Camera").GetComponent<admobreklam>().ShowInterstitial();
		}
	}
	public void goHome(){
		Application.LoadLevel("0");
	}
	public void againLevel(){
		Application.LoadLevel("level0");
	}
	/// <summary>
	/// Calls setLevel on the MenuScript of "levelHolder" before reloading "level0", so the reloaded
	/// scene reads whatever level that call leaves.
	/// </summary>
	public void nextLevel(){
		GameObject.Find("levelHolder").GetComponent<MenuScript>().setLevel();
		Application.LoadLevel("level0");
	}
}
