/*
 * Drives the main menu and garage: it tracks which stage the player is browsing against the
 * highest unlocked one, shows that stage's stars or a lock, and lets the player swipe or tap
 * through six cars in three variants chosen by renk1 to renk3. Saved state lives in PlayerPrefs
 * (playerLevel, currCar, renk, per-car flags, per-stage stars). The Animator's integer araba holds
 * the car on view, and its bool bitti and numbered triggers switch menu screens. Start loads the
 * saved state, Update polls touch and Escape every frame and refreshes the buy button, and the
 * public methods change the level, variant and purchase on request.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MenuScript : MonoBehaviour
{
    /// <summary>
    /// Zero-based index of the stage being browsed; the label shows it plus one, and index 50 is
    /// shown as Bonus Stages.
    /// </summary>
    public int currentLevel;
    public Text levelDisplay;
    public RawImage lockImage;
    public RawImage currCarImage,currCarImage2;
    public RawImage star1,star2,star3;
    public Button buyButton;
    /// <summary>
    /// Highest unlocked stage index, read from playerLevel and capped at 50 in Start; NextLevel
    /// lets currentLevel go at most one past it to show the lock.
    /// </summary>
    public int maxLevel;
    public GameObject parent;
    /// <summary>
    /// Becomes true once the scene named level0 is loaded; while true the menu stops its audio and
    /// skips touch, Escape and the buy button refresh. Nothing in this class sets it back to false.
    /// </summary>
    public bool InGame;
    /// <summary>
    /// Frame-local copy of the animator's araba value used by the swipe handling.
    /// </summary>
    int garageCurrentCar;
    public Animator anim;
    /// <summary>
    /// Exactly one is set by renk1True, renk2True or renk3True; BuyCar maps them to offset 0, 1 or
    /// 2.
    /// </summary>
    public bool renk1,renk2,renk3;
    /// <summary>
    /// Gate so one touch gesture moves the garage by a single car; cleared on a swipe and set again
    /// only when no finger is on screen.
    /// </summary>
    bool kaymaBitti=true;


    // Use this for initialization
    private void Start()
    {
        RenderSettings.ambientIntensity = 1.1f;
        // A missing key reads as 0, so a fresh install starts on Stage 1.
        maxLevel = PlayerPrefs.GetInt("playerLevel");
        // Caps stored progress at 50 and writes the cap back so later reads agree.
        if (maxLevel > 50)
        {
            maxLevel = 50;
            PlayerPrefs.SetInt("playerLevel", 50);
        }
        // The menu opens on the furthest unlocked stage.
        currentLevel = maxLevel;
        if (currentLevel> 49)
        {
            levelDisplay.text="Bonus Stages";
        }
        else
        {
            levelDisplay.text = "Stage " + (currentLevel + 1);
        }
        // Saved variant offset, written by BuyCar as 0 to 2, added to each car's base index below.
        int renk = PlayerPrefs.GetInt("renk");
        #region resim
        // The texture name is cars/ plus a base index plus renk, with bases 0, 3, 6, 8, 11 and 13
        // for cars 0 to 5; car 2 with renk 1 loads cars/7. Both preview images get the same
        // texture and the animator opens on the saved car. An unknown currCar leaves images and
        // animator untouched.
        switch (PlayerPrefs.GetInt("currCar"))
        {
            case 0:
                currCarImage.texture = Resources.Load("cars/" + renk) as Texture;
                currCarImage2.texture = Resources.Load("cars/" + renk) as Texture;
                anim.SetInteger("araba", 0);
                break;
            case 1:
                currCarImage.texture = Resources.Load("cars/" + (3 + renk)) as Texture;
                currCarImage2.texture = Resources.Load("cars/" + (3 + renk)) as Texture;
                anim.SetInteger("araba", 1);
                break;
            case 2:
                currCarImage.texture = Resources.Load("cars/" + (6 + renk)) as Texture;
                currCarImage2.texture = Resources.Load("cars/" + (6 + renk)) as Texture;
                anim.SetInteger("araba", 2);
                break;
            case 3:
                currCarImage.texture = Resources.Load("cars/" + (8 + renk)) as Texture; 
                currCarImage2.texture = Resources.Load("cars/" + (8 + renk)) as Texture; 
                anim.SetInteger("araba", 3);
                break;
            case 4:
                currCarImage.texture = Resources.Load("cars/" + (11 + renk)) as Texture;
                currCarImage2.texture = Resources.Load("cars/" + (11 + renk)) as Texture;
                anim.SetInteger("araba", 4);
                break;
            case 5:
                currCarImage.texture = Resources.Load("cars/" + (13 + renk)) as Texture;
                currCarImage2.texture = Resources.Load("cars/" + (13 + renk)) as Texture;
                anim.SetInteger("araba", 5);
                break;
            default:
                break;
        }
        #endregion
    }

    // Update is called once per frame
    private void Update()
    {
        // Reapplies the Bonus Stages label each frame while index 50 is selected in the menu.
        if (!InGame)
        {
            if (currentLevel > 49)
            {
                levelDisplay.text = "Bonus Stages";
            }
        }
        if (InGame)
        {
            // Runs every frame while in game, so any sound started on this source after that point
            // is stopped on the next frame.
            gameObject.GetComponent<AudioSource>().Stop();
        }
        // Returning to the scene named 0 after being in game destroys the assigned parent object.
        if (InGame && Application.loadedLevelName.CompareTo("0") == 0)
        {
            Destroy(parent);
        }
        // This is the only place in the class where InGame becomes true.
        if (Application.loadedLevelName.CompareTo("level0") == 0)
        {
            InGame = true;
        }
        if (!InGame)
        {
            garageCurrentCar = anim.GetInteger("araba");
        }
        // Swipes are read from the first touch's vertical speed in pixels per second: a 5-pixel
        // move in a 0.02 s frame gives 250, past the 100 threshold. Upward swipes move to the next
        // car, capped at 5; downward swipes move back one. Only the first qualifying frame of a
        // touch counts because kaymaBitti is cleared.
        if (Input.touchCount > 0 && kaymaBitti && !InGame)
        {
            // The >= 0 check means swipes do nothing while araba is -1.
            if (Input.touches[0].deltaPosition.y / Time.deltaTime > 100 && garageCurrentCar >= 0)
            {
                garageCurrentCar = anim.GetInteger("araba");
                kaymaBitti = false;
                garageCurrentCar++;
                if (garageCurrentCar > 5)
                {
                    garageCurrentCar = 5;
                }
                anim.SetInteger("araba", garageCurrentCar);
            }
            else if (Input.touches[0].deltaPosition.y / Time.deltaTime < -100 && garageCurrentCar >= 0)
            {
                garageCurrentCar = anim.GetInteger("araba");
                kaymaBitti = false;
                garageCurrentCar--;
                anim.SetInteger("araba", garageCurrentCar);
            }
        }
        if (Input.touchCount == 0)
        {
            kaymaBitti = true;
        }

        // Called every frame; marks this object to survive scene loads, so the same instance and
        // its currentLevel persist into the next scene.
        DontDestroyOnLoad(transform.gameObject);
        #region backButton
        // Escape, which is also the Android back key, runs the same steps as backButton minus its
        // sound: leave csInfo with trigger 4, then either return with trigger 0 when bitti is set
        // or set araba to -1.
        if (Input.GetKeyDown(KeyCode.Escape) && !InGame)
        {
            if(anim.GetCurrentAnimatorStateInfo(0).IsName("csInfo"))
            {
                anim.SetTrigger("4");
            }
            if (anim.GetBool("bitti"))
            {
                anim.SetTrigger("0");
                anim.SetBool("bitti", false);
                // Resets browsing to the furthest unlocked stage and hides any lock left by
                // NextLevel.
                currentLevel = maxLevel;
                levelDisplay.text="Stage " + (currentLevel + 1);
                lockImage.enabled = false;
            }
            else
            {
                anim.SetInteger("araba", -1);
            }
        }
        #endregion
        // Refreshes the buy button image every frame from the car on view: pick if that car is
        // owned, buy if the car before it is owned, otherwise lock. Car 0 has no predecessor, so
        // it is only pick or buy. Ownership keys are one above the araba index, so araba 2 checks
        // car3 and then car2.
        if (!InGame)
        {
            switch (anim.GetInteger("araba"))
            {
                case 0:
                    if (PlayerPrefs.GetInt("car1") == 1)
                        buyButton.GetComponentInChildren<RawImage>().texture = Resources.Load("pick") as Texture;
                    else
                        buyButton.GetComponentInChildren<RawImage>().texture = Resources.Load("buy") as Texture;
                    break;
                case 1:
                    if (PlayerPrefs.GetInt("car2") == 1)
                        buyButton.GetComponentInChildren<RawImage>().texture = Resources.Load("pick") as Texture;
                    else
                        if (PlayerPrefs.GetInt("car1") == 1)
                            buyButton.GetComponentInChildren<RawImage>().texture = Resources.Load("buy") as Texture;
                    else
                        buyButton.GetComponentInChildren<RawImage>().texture = Resources.Load("lock") as Texture;
                    break;
                case 2:
                    if (PlayerPrefs.GetInt("car3") == 1)
                        buyButton.GetComponentInChildren<RawImage>().texture = Resources.Load("pick") as Texture;
                    else
                        if (PlayerPrefs.GetInt("car2") == 1)
                            buyButton.GetComponentInChildren<RawImage>().texture = Resources.Load("buy") as Texture;
                    else
                        buyButton.GetComponentInChildren<RawImage>().texture = Resources.Load("lock") as Texture;
                    break;
                case 3:
                    if (PlayerPrefs.GetInt("car4") == 1)
                        buyButton.GetComponentInChildren<RawImage>().texture = Resources.Load("pick") as Texture;
                    else
                        if (PlayerPrefs.GetInt("car3") == 1)
                        buyButton.GetComponentInChildren<RawImage>().texture = Resources.Load("buy") as Texture;
                    else
                        buyButton.GetComponentInChildren<RawImage>().texture = Resources.Load("lock") as Texture;
                    break;
                case 4:
                    if (PlayerPrefs.GetInt("car5") == 1)
                        buyButton.GetComponentInChildren<RawImage>().texture = Resources.Load("pick") as Texture;
                    else
                        if (PlayerPrefs.GetInt("car4") == 1)
                        buyButton.GetComponentInChildren<RawImage>().texture = Resources.Load("buy") as Texture;
                    else
                        buyButton.GetComponentInChildren<RawImage>().texture = Resources.Load("lock") as Texture;
                    break;
                case 5:
                    if (PlayerPrefs.GetInt("car6") == 1)
                        buyButton.GetComponentInChildren<RawImage>().texture = Resources.Load("pick") as Texture;
                    else
                        if (PlayerPrefs.GetInt("car5") == 1)
                        buyButton.GetComponentInChildren<RawImage>().texture = Resources.Load("buy") as Texture;
                    else
                        buyButton.GetComponentInChildren<RawImage>().texture = Resources.Load("lock") as Texture;
                    break;
                default:
                    break;
            }
        }


        
    }//update
    /// <summary>
    /// Plays the go clip and fires trigger 3 on the menu animator.
    /// </summary>
    public void StartRace()
    {
        gameObject.GetComponent<AudioSource>().PlayOneShot(Resources.Load("sound/go") as AudioClip);
        anim.SetTrigger("3");
    }
    /// <summary>
    /// Hides all three star images, with the same click sound used by level navigation.
    /// </summary>
    public void HideStars()
    {
        gameObject.GetComponent<AudioSource>().PlayOneShot(Resources.Load("vitesGecis") as AudioClip);
        star1.enabled = false;
        star2.enabled = false;
        star3.enabled = false;

    }
    /// <summary>
    /// Steps forward one stage, allowing a single step past maxLevel to show the locked state. With
    /// maxLevel 3 and currentLevel 3 the index becomes 4, so the text is cleared, the lock shown
    /// and the stars hidden; a further call then does nothing because 4 is above 3. At 50 the index
    /// stays at 50.
    /// </summary>
    public void NextLevel()
    {
        gameObject.GetComponent<AudioSource>().PlayOneShot(Resources.Load("vitesGecis")as AudioClip);
        if (currentLevel <= maxLevel)
        {
            currentLevel++;

            if (currentLevel > 50)
            {
                currentLevel = 50;
            }
            if (currentLevel > maxLevel)
            {
                levelDisplay.text = null;
                lockImage.enabled = true;
                star1.enabled = false;
                star2.enabled = false;
                star3.enabled = false;

            }
            else
            {
                levelDisplay.text = "Stage " + (currentLevel + 1);
                if (currentLevel > 49)
                {
                    levelDisplay.text = "Bonus Stages";
                }
                lockImage.enabled = false;
                // Per-stage star count saved under stars plus the index, such as stars7; a missing
                // key reads 0, and values outside 0 to 3 leave the star images as they were.
                int stars=PlayerPrefs.GetInt("stars"+currentLevel);
                switch (stars)
                {
                    case 0:
                        star1.enabled = false;
                        star2.enabled = false;
                        star3.enabled = false;
                        break;
                    case 1:
                        star1.enabled = true;
                        star2.enabled = false;
                        star3.enabled = false;
                        break;
                    case 2:
                        star1.enabled = true;
                        star2.enabled = true;
                        star3.enabled = false;
                        break;
                    case 3:
                        star1.enabled = true;
                        star2.enabled = true;
                        star3.enabled = true;
                        break;
                    default:
                        break;
                }
            }

        }
    }
    /// <summary>
    /// Steps back one stage, never below 0. From the locked position maxLevel+1 this lands on
    /// maxLevel and restores its label and stars; the check below fails only if currentLevel was
    /// already more than one past maxLevel.
    /// </summary>
    public void PreviousLevel()
    {
        gameObject.GetComponent<AudioSource>().PlayOneShot(Resources.Load("vitesGecis") as AudioClip);

        currentLevel--;

        if (currentLevel < 0)
        {
            currentLevel = 0;
        }

        if (currentLevel <= maxLevel)
        {
            levelDisplay.text = "Stage " + (currentLevel + 1);
            if (currentLevel > 49)
            {
                levelDisplay.text="Bonus Stages";
            }
            lockImage.enabled = false;
            int stars = PlayerPrefs.GetInt("stars" + currentLevel);
            switch (stars)
            {
                case 0:
                    star1.enabled = false;
                    star2.enabled = false;
                    star3.enabled = false;
                    break;
                case 1:
                    star1.enabled = true;
                    star2.enabled = false;
                    star3.enabled = false;
                    break;
                case 2:
                    star1.enabled = true;
                    star2.enabled = true;
                    star3.enabled = false;
                    break;
                case 3:
                    star1.enabled = true;
                    star2.enabled = true;
                    star3.enabled = true;
                    break;
                default:
                    break;
            }
        }
    }
    /// <summary>
    /// Returns the browsed stage index; because of DontDestroyOnLoad the instance is still there
    /// after the next scene loads.
    /// </summary>
    public int getLevel()
    {
        return currentLevel;
    }
    /// <summary>
    /// Advances the index by one with no cap and no display update, unlike NextLevel.
    /// </summary>
    public void setLevel()
    {
        currentLevel++;
    }
    public void QuitGame()
    {
        Application.Quit();
    }

    /// <summary>
    /// Sets bitti, so the next back action returns with trigger 0 and resets browsing to maxLevel.
    /// </summary>
    public void bittiTrue()
    {
        anim.SetBool("bitti", true);
    }
    /// <summary>
    /// Moves the garage view to the next car, stopping at 5 like the upward swipe.
    /// </summary>
    public void nextGarage()
    {
        int x;
        x = anim.GetInteger("araba");
        if (x < 5)
            anim.SetInteger("araba",x+1);
    }
    /// <summary>
    /// Moves the garage view back one car with no lower bound.
    /// </summary>
    public void backGarage()
    {
        int x;
        x = anim.GetInteger("araba");
        anim.SetInteger("araba", x-1);
    }

    /// <summary>
    /// Opens the garage on the saved current car.
    /// </summary>
    public void currCar()
    {
        gameObject.GetComponent<AudioSource>().PlayOneShot(Resources.Load("sound/garage") as AudioClip);
        anim.SetInteger("araba", PlayerPrefs.GetInt("currCar"));
    }
    /// <summary>
    /// Selects and saves the car on view in the chosen variant. Car 0 has no condition; car n needs
    /// the previous car owned plus either the stars key at its threshold (8, 10, 18, 27, 33 for
    /// cars 1 to 5) or already owning it. On success it updates the previews, saves currCar, renk,
    /// bonusZaman, bonusCan and the car flag, and sets araba to -1; otherwise nothing is written.
    /// </summary>
    public void BuyCar()
    {
        gameObject.GetComponent<AudioSource>().PlayOneShot(Resources.Load("sound/garage") as AudioClip);
        int renk = 0;
        #region renk
        // The flags are checked in order, so renk1 wins if several are set, and none set keeps 0.
        if (renk1)
            renk = 0;
        else
            if (renk2)
            renk = 1;
        else
            if (renk3)
            renk = 2;
        #endregion
        switch (anim.GetInteger("araba"))
        {
            case 0:
                currCarImage.texture = Resources.Load("cars/" + renk) as Texture;
                currCarImage2.texture = Resources.Load("cars/" + renk) as Texture;
                // Also updates the garage tile found by name, so an object named car1 must exist
                // in the scene.
                GameObject.Find("car1").GetComponent<RawImage>().texture = Resources.Load("cars/" + renk) as Texture;
                PlayerPrefs.SetInt("currCar", 0);
                PlayerPrefs.SetInt("renk", renk);
                PlayerPrefs.SetInt("bonusZaman", 0);
                PlayerPrefs.SetInt("bonusCan", 0);
                PlayerPrefs.SetInt("car1", 1);
                anim.SetInteger("araba",-1);
                break;
            case 1:
                if (PlayerPrefs.GetInt("stars") >= 8 || PlayerPrefs.GetInt("car2") == 1)
                {
                if (PlayerPrefs.GetInt("car1") == 1)
                {
                    currCarImage.texture = Resources.Load("cars/" + (3+renk)) as Texture;
                    currCarImage2.texture = Resources.Load("cars/" + (3+renk)) as Texture;
                    GameObject.Find("car2").GetComponent<RawImage>().texture = Resources.Load("cars/" + (3+renk)) as Texture;
                    PlayerPrefs.SetInt("currCar", 1);
                    PlayerPrefs.SetInt("renk", renk);
                    PlayerPrefs.SetInt("bonusZaman", 2);
                    PlayerPrefs.SetInt("bonusCan", 0);
                    PlayerPrefs.SetInt("car2", 1);
                    anim.SetInteger("araba",-1);
                }
                }
                break;
            case 2:
                if (PlayerPrefs.GetInt("stars") >= 10 || PlayerPrefs.GetInt("car3") == 1)
                {
                    if (PlayerPrefs.GetInt("car2") == 1)
                    {
                        currCarImage.texture = Resources.Load("cars/" + (6+renk)) as Texture;
                        currCarImage2.texture = Resources.Load("cars/" + (6+renk)) as Texture;
                        GameObject.Find("car3").GetComponent<RawImage>().texture = Resources.Load("cars/" + (6+renk)) as Texture;
                        PlayerPrefs.SetInt("currCar", 2);
                        PlayerPrefs.SetInt("renk", renk);
                        PlayerPrefs.SetInt("bonusZaman", 4);
                        PlayerPrefs.SetInt("bonusCan", 200);
                        PlayerPrefs.SetInt("car3", 1);
                        anim.SetInteger("araba", -1);
                    }
                }
                break;
            case 3:
                if (PlayerPrefs.GetInt("stars") >= 18 || PlayerPrefs.GetInt("car4") == 1)
                {
                    if (PlayerPrefs.GetInt("car3") == 1)
                    {
                        currCarImage.texture = Resources.Load("cars/" + (8 + renk)) as Texture;
                        currCarImage2.texture = Resources.Load("cars/" + (8 + renk)) as Texture;
                        GameObject.Find("car4").GetComponent<RawImage>().texture = Resources.Load("cars/" + (8 + renk)) as Texture;
                        PlayerPrefs.SetInt("currCar", 3);
                        PlayerPrefs.SetInt("renk", renk);
                        PlayerPrefs.SetInt("bonusZaman", 6);
                        PlayerPrefs.SetInt("bonusCan", 0);
                        PlayerPrefs.SetInt("car4", 1);
                        anim.SetInteger("araba", -1);
                    }
                }
                break;
            case 4:
                if (PlayerPrefs.GetInt("stars") >= 27 || PlayerPrefs.GetInt("car5") == 1)
                {
                    if (PlayerPrefs.GetInt("car4") == 1)
                    {
                        currCarImage.texture = Resources.Load("cars/" + (11 + renk)) as Texture;
                        currCarImage2.texture = Resources.Load("cars/" + (11 + renk)) as Texture;
                        GameObject.Find("car5").GetComponent<RawImage>().texture = Resources.Load("cars/" + (11 + renk)) as Texture;
                        PlayerPrefs.SetInt("currCar", 4);
                        PlayerPrefs.SetInt("renk", renk);
                        PlayerPrefs.SetInt("bonusZaman", 8);
                        PlayerPrefs.SetInt("bonusCan", 100);
                        PlayerPrefs.SetInt("car5", 1);
                        anim.SetInteger("araba", -1);
                    }
                }
                break;
            case 5:
                if (PlayerPrefs.GetInt("stars") >= 33 || PlayerPrefs.GetInt("car6") == 1)
                {
                    if (PlayerPrefs.GetInt("car5") == 1)
                    {
                        currCarImage.texture = Resources.Load("cars/" + (13 + renk)) as Texture;
                        currCarImage2.texture = Resources.Load("cars/" + (13 + renk)) as Texture;
                        GameObject.Find("car6").GetComponent<RawImage>().texture = Resources.Load("cars/" + (13 + renk)) as Texture;
                        PlayerPrefs.SetInt("currCar", 5);
                        PlayerPrefs.SetInt("renk", renk);
                        PlayerPrefs.SetInt("bonusZaman", 10);
                        PlayerPrefs.SetInt("bonusCan", 0);
                        PlayerPrefs.SetInt("car6", 1);
                        anim.SetInteger("araba", -1);
                    }
                }
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Selects variant 0 and swaps only the viewed car's garage tile to it; the saved car and renk
    /// change only in BuyCar. Offsets match Start, so araba 3 loads cars/8.
    /// </summary>
    public void renk1True()
    {
        renk1 = true;
        renk2 = false;
        renk3 = false;
        #region resimDegis
        int renk = 0;
        switch (anim.GetInteger("araba"))
        {
            case 0:
                GameObject.Find("car1").GetComponent<RawImage>().texture = Resources.Load("cars/" + renk) as Texture;
                break;
            case 1:
                GameObject.Find("car2").GetComponent<RawImage>().texture = Resources.Load("cars/" + (3+renk)) as Texture;
                break;
            case 2:
                GameObject.Find("car3").GetComponent<RawImage>().texture = Resources.Load("cars/" + (6 + renk)) as Texture;
                break;
            case 3:
                GameObject.Find("car4").GetComponent<RawImage>().texture = Resources.Load("cars/" + (8 + renk)) as Texture;
                break;
            case 4:
                GameObject.Find("car5").GetComponent<RawImage>().texture = Resources.Load("cars/" + (11 + renk)) as Texture;
                break;
            case 5:
                GameObject.Find("car6").GetComponent<RawImage>().texture = Resources.Load("cars/" + (13 + renk)) as Texture;
                break;
            default:
                break;
        }
        #endregion
    }
    /// <summary>
    /// Same as renk1True with offset 1; araba 4 loads cars/12.
    /// </summary>
    public void renk2True()
    {
        renk2 = true;
        renk1 = false;
        renk3 = false;
        #region resimDegis
        int renk = 1;
        switch (anim.GetInteger("araba"))
        {
            case 0:
                GameObject.Find("car1").GetComponent<RawImage>().texture = Resources.Load("cars/" + renk) as Texture;
                break;
            case 1:
                GameObject.Find("car2").GetComponent<RawImage>().texture = Resources.Load("cars/" + (3 + renk)) as Texture;
                break;
            case 2:
                GameObject.Find("car3").GetComponent<RawImage>().texture = Resources.Load("cars/" + (6 + renk)) as Texture;
                break;
            case 3:
                GameObject.Find("car4").GetComponent<RawImage>().texture = Resources.Load("cars/" + (8 + renk)) as Texture;
                break;
            case 4:
                GameObject.Find("car5").GetComponent<RawImage>().texture = Resources.Load("cars/" + (11 + renk)) as Texture;
                break;
            case 5:
                GameObject.Find("car6").GetComponent<RawImage>().texture = Resources.Load("cars/" + (13 + renk)) as Texture;
                break;
            default:
                break;
        }
        #endregion
    }
    /// <summary>
    /// Same as renk1True with offset 2; araba 5 loads cars/15.
    /// </summary>
    public void renk3True()
    {
        renk3 = true;
        renk2 = false;
        renk1 = false;
        #region resimDegis
        int renk = 2;
        switch (anim.GetInteger("araba"))
        {
            case 0:
                GameObject.Find("car1").GetComponent<RawImage>().texture = Resources.Load("cars/" + renk) as Texture;
                break;
            case 1:
                GameObject.Find("car2").GetComponent<RawImage>().texture = Resources.Load("cars/" + (3 + renk)) as Texture;
                break;
            case 2:
                GameObject.Find("car3").GetComponent<RawImage>().texture = Resources.Load("cars/" + (6 + renk)) as Texture;
                break;
            case 3:
                GameObject.Find("car4").GetComponent<RawImage>().texture = Resources.Load("cars/" + (8 + renk)) as Texture;
                break;
            case 4:
                GameObject.Find("car5").GetComponent<RawImage>().texture = Resources.Load("cars/" + (11 + renk)) as Texture;
                break;
            case 5:
                GameObject.Find("car6").GetComponent<RawImage>().texture = Resources.Load("cars/" + (13 + renk)) as Texture;
                break;
            default:
                break;
        }
        #endregion
    }
    #region backbutton 4
    /// <summary>
    /// Fires trigger 4 only from the ready or csInfo state, so in any other state a tap only plays
    /// the sound.
    /// </summary>
    public void setTrig4()
    {
        gameObject.GetComponent<AudioSource>().PlayOneShot(Resources.Load("vitesGecis") as AudioClip);
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("ready") || anim.GetCurrentAnimatorStateInfo(0).IsName("csInfo"))
        {
            anim.SetTrigger("4");
        }
    }
    /// <summary>
    /// Button form of the Escape handling in Update. If csInfo is current and bitti is set, one
    /// press fires both trigger 4 and trigger 0.
    /// </summary>
    public void backButton()
    {
        gameObject.GetComponent<AudioSource>().PlayOneShot(Resources.Load("vitesGecis") as AudioClip);
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("csInfo"))
        {
            anim.SetTrigger("4");
        }
        if (anim.GetBool("bitti"))
        {
            anim.SetTrigger("0");
            anim.SetBool("bitti", false);
            currentLevel = maxLevel;
            levelDisplay.text = "Stage " + (currentLevel + 1);
            lockImage.enabled = false;
        }
        else
        {
            anim.SetInteger("araba", -1);
        }

    }

    #endregion
}
