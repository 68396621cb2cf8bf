/*
 * Builds the parking lot scene for the level chosen in the menu. It reads the level index from
 * MenuScript, and for an index above 49 it first fills slot 50 of the level data with a random
 * layout. Lots are numbered and encoded as bits across two 64-bit masks: the first covers lots 0
 * to 50, and the second holds lot n at bit n - 51. Start spawns a random parked car for each set
 * bit, places the goal and start markers, then sets ambient light and snow. The get methods let
 * other scripts query the current level's settings.
 */
using UnityEngine;

public class levelController : MonoBehaviour {
		
		public GameObject cars;
		public GameObject goalObject;
		public GameObject startObject;
		public GameObject lotPos;
		/// <summary>
		/// Mask being scanned by Start; it holds whichever of the two car masks is being read.
		/// </summary>
		public ulong levelControlIndex = 1;
		/// <summary>
		/// Single-bit probe that doubles on each pass of a scan loop: 1, 2, 4 and so on.
		/// </summary>
		public ulong compareIndex = 1;
		public int currentLevel = -1;
		levelDataCreate levelData = new levelDataCreate();
		/// <summary>
		/// Lot number decoded from a bit position by a base-2 log; reused for cars, goal and start.
		/// </summary>
		private int		sira;                 
		
		void Start () {
				// This index selects the entry of every per-level array read below.
				currentLevel = GameObject.Find("levelHolder").GetComponent<MenuScript>().getLevel();
		if(currentLevel > 49)
		{
						int goalPos, startPos;

			// A coin toss picks the first mask, with a lot from 0 to 50, or the second, with a lot
			// from 51 to 94 stored as bit n - 51. For example, goalPos 60 gives goalLot2 = 2^9 =
			// 512.
			if(Random.Range(0,2) == 0)
				{
						goalPos = Random.Range (0, 51);
						levelData.goalLot[50] = (ulong)(Mathf.Pow(2,goalPos));
						levelData.goalLot2[50] = 0;
					}
					else
					{
						goalPos = Random.Range (0, 44) + 51;
						levelData.goalLot[50] = 0;
						levelData.goalLot2[50] = (ulong)(Mathf.Pow(2,goalPos-51));
					}
				
			if(Random.Range(0,2) == 0)
				{
										startPos = Random.Range(0,51);
										levelData.startLot[50] = (ulong)(Mathf.Pow(2,startPos));
										levelData.startLot2[50] = 0;
									}
									else
									{
										startPos = Random.Range(0,44) + 51;
										levelData.startLot[50] = 0;
										levelData.startLot2[50] = (ulong)(Mathf.Pow(2,startPos-51));
									}

									// The random masks put cars in arbitrary lots, each lot's bit
									// drawn on its own: bits 0 to 50 of the first mask and 0 to 42
									// of the second. The start and goal bits are then removed: bit
									// n of the first mask and bit n - 51 of the second (a negative
									// power gives 0 and clears nothing).
									levelData.otherCarData[50] = (ulong)Random.Range (0, 1 << 26) << 25 | (ulong)Random.Range (0, 1 << 25);
			if((levelData.otherCarData[50] & (ulong)Mathf.Pow(2,startPos)) == (ulong)Mathf.Pow (2, startPos))
						{
								levelData.otherCarData[50] -= (ulong)Mathf.Pow (2, startPos);
						}
			if((levelData.otherCarData[50] & (ulong)Mathf.Pow(2,goalPos)) == (ulong)Mathf.Pow(2,goalPos))
						{
								levelData.otherCarData[50] -= (ulong)Mathf.Pow (2, goalPos);
						}

					levelData.otherCarData2[50] = (ulong)Random.Range (0, 1 << 22) << 21 | (ulong)Random.Range (0, 1 << 21);
			if((levelData.otherCarData2[50] & (ulong)Mathf.Pow(2,goalPos-51)) == (ulong)Mathf.Pow(2,goalPos-51))
						{
								levelData.otherCarData2[50] -= (ulong)Mathf.Pow (2, goalPos-51);
						}
			if((levelData.otherCarData2[50] & (ulong)Mathf.Pow(2,startPos-51)) == (ulong)Mathf.Pow (2, startPos-51))
						{
								levelData.otherCarData2[50] -= (ulong)Mathf.Pow (2, startPos-51);
						}

									// Random levels get a time of 60, no night or fog, a coin-toss
									// snow flag, and goal mode 0, so the goal marker is spawned.
									levelData.time[50] = 60;
									levelData.night[50] = false;
									levelData.fog[50] = false;
									if(Random.Range(0,2)==0){
											levelData.snow[50] = false;
									}
									else
									{
											levelData.snow[50] = true;
										}
										levelData.goalMode[50] = 0;
										levelData.goalKatsayi[50] = 0;
										levelData.goalKatsayi2[50] = 0;
	}
		levelControlIndex = levelData.otherCarData[currentLevel];
		GameObject car = new GameObject();
		compareIndex = 1;

		// Visits bits 0 to 62 and stops once the probe reaches 2^63. A set bit's position is its
		// lot number, so probe 8 gives sira 3 and lot3.
		while(compareIndex < 9223372036854775808)
		{
					if((levelControlIndex & compareIndex) == compareIndex){
						sira = (int)Mathf.Floor(Mathf.Log(compareIndex, 2));
						if(sira <= 93)
						{
								lotPos = GameObject.Find("lot" + sira);
								// Random.Range with int bounds excludes the upper one, so prefabs
								// objectCar1 to objectCar15 are used.
								car = Instantiate(Resources.Load("objectCar" + Random.Range (1, 16))as GameObject, lotPos.transform.position , lotPos.transform.rotation);
								car.name = "objectCar";
						}
					}
					compareIndex *= 2;
		}
				car = new GameObject();
				// The goal marker is placed only when goalMode is 0; its lot is the position of
				// the mask's set bit, so goalLot 1024 gives lot10.
				if(levelData.goalLot[currentLevel] != 0 && levelData.goalMode[currentLevel] == 0)
				{
						sira = (int)Mathf.Floor(Mathf.Log(levelData.goalLot[currentLevel],2));
						lotPos = GameObject.Find ("lot" + sira);
						car = Instantiate(goalObject, lotPos.transform.position, lotPos.transform.rotation);
						car.name = "goal";
				}
				if(levelData.startLot[currentLevel] != 0)
				{
						sira = (int)Mathf.Floor(Mathf.Log(levelData.startLot[currentLevel],2));
						lotPos = GameObject.Find ("lot" + sira);
						car = Instantiate(startObject, lotPos.transform.position, lotPos.transform.rotation);
						car.name = "start";
				}
				
		// Second mask: bit n maps to lot n + 51, and only bits up to 42, that is up to lot 93,
		// spawn cars.
		levelControlIndex = levelData.otherCarData2[currentLevel];
		compareIndex = 1;
		while(compareIndex < 9223372036854775808)
		{
				if((levelControlIndex & compareIndex) == compareIndex){
						sira = (int)Mathf.Floor(Mathf.Log(compareIndex, 2));
						if((sira + 51) <= 93)
						{
								lotPos = GameObject.Find("lot" + (sira+51));
								car = Instantiate(Resources.Load("objectCar" + Random.Range (1, 16))as GameObject, lotPos.transform.position , lotPos.transform.rotation);
								car.name = "objectCar";
						}
				}
				compareIndex *= 2;
		}
				
				if(levelData.goalLot2[currentLevel] != 0 && levelData.goalMode[currentLevel] == 0)
				{
						// Here 51 is added inside sira, while the start block below adds it when
						// building the name; both give lot n + 51.
						sira = (int)Mathf.Floor(Mathf.Log(levelData.goalLot2[currentLevel],2)) + 51;
						lotPos = GameObject.Find ("lot" + sira);
						car = new GameObject();
						car = Instantiate(goalObject, lotPos.transform.position, lotPos.transform.rotation);
						car.name = "goal";
				}
				if(levelData.startLot2[currentLevel] != 0)
				{
						sira = (int)Mathf.Floor(Mathf.Log(levelData.startLot2[currentLevel],2));
						lotPos = GameObject.Find ("lot" + (sira + 51));
						car = Instantiate(startObject, lotPos.transform.position, lotPos.transform.rotation);
						car.name = "start";
				}
		
		// Night levels dim the scene's ambient light to 0.2 against 1.1 otherwise.
		if(levelData.night[currentLevel] == true){
			RenderSettings.ambientIntensity = 0.2f;
		}
		else{
			RenderSettings.ambientIntensity = 1.1f;
		}
				if(levelData.snow[currentLevel] == true){
						// Snow swaps this object's material texture for the snowArea resource.
						gameObject.GetComponent<Renderer>().material.mainTexture=Resources.Load("snowArea") as Texture;
				}
		}
		
		// Update is called once per frame
		void Update () {
		}
		/// <summary>
		/// Reports true when the level's first car mask is zero or when currentLevel is -1; the
		/// second mask is not checked.
		/// </summary>
		public bool isBos(){
		if(currentLevel != -1)
		{
				if(levelData.otherCarData[currentLevel] == 0)
				{
						return true;
				}
				else
				{
						return false;
				}
		}
		else
		{
				return true;
		}
	}

	/// <summary>
	/// Each getter returns a fallback while currentLevel is -1, as it is before Start runs: -1 for
	/// time and both katsayi values, 0 for goal mode, and false for the flags.
	/// </summary>
	public int getTime(){
		if(currentLevel != -1)
		{
				return levelData.time[currentLevel];
		}
		else
		{
				return -1;
		}
	}
	public bool getFog(){
		if(currentLevel != -1)
		{
				return levelData.fog[currentLevel];
		}
		else
		{
				return false;
		}
	}
	public int getGoalMode(){
		if(currentLevel != -1)
		{
				return levelData.goalMode[currentLevel];
		}
		else
		{
				return 0;
		}
	}
	public float getGoalKatsayi(){
		if(currentLevel != -1)
		{
				return levelData.goalKatsayi[currentLevel];
		}
		else
		{
				return -1;
		}
	}
	public float getGoalKatsayi2(){
		if(currentLevel != -1)
		{
				return levelData.goalKatsayi2[currentLevel];
		}
		else
		{
				return -1;
		}
	}
	
		public bool getNight(){
		if(currentLevel != -1)
		{
				return levelData.night[currentLevel];
		}
		else
		{
				return false;
		}
	}
	public bool getSnow(){
		if(currentLevel != -1)
		{
				return levelData.snow[currentLevel];
		}
		else
		{
				return false;
		}
	}
}
