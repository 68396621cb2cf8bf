// The Unity player's part for this game: builds in code the three scenes and the prefabs (only the
// objects the scripts look up by name, hold as fields or load from Resources), sets what the
// scenes' inspectors would hold, and registers blank placeholder art and sounds.
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	/// <summary>
	/// The builders are registered with the engine by scene name and are run whenever that scene
	/// loads. The objects they create join the engine's object list as they are constructed.
	/// </summary>
	public static class Scenes
	{
		/// <summary>A new start: no objects, the resources and scenes registered, the logo scene built.</summary>
		public static void Start()
		{
			// The engine is reset first so objects from an earlier start are gone. Resources are
			// registered before any scene is built because the builders fetch prefabs and textures
			// through Resources.Load.
			Engine.Reset();
			RegisterResources();
			Engine.RegisterScene("logo", BuildLogo);
			Engine.RegisterScene("0", BuildMenu);
			Engine.RegisterScene("level0", BuildLevel);
			Engine.LoadSceneNow("logo");
		}

		/// <summary>
		/// Every object stands on the ground plane at y 0 and is turned only about the vertical
		/// axis. The parent is set before the local values, and setting it keeps those local
		/// values.
		/// </summary>
		static GameObject Obj(string name, Transform parent = null, float x = 0, float z = 0, float yaw = 0)
		{
			var g = new GameObject(name);
			g.transform.parent = parent;
			g.transform.localPosition = new Vector3(x, 0, z);
			g.transform.localEulerAngles = new Vector3(0, yaw, 0);
			return g;
		}
		static T Add<T>(this GameObject g) where T : Component, new() { return g.AddComponent<T>(); }
		static BoxCollider Box(this GameObject g, float sx, float sy, float sz, bool trigger = false)
		{
			BoxCollider box = g.Add<BoxCollider>();
			box.size = new Vector3(sx, sy, sz);
			box.isTrigger = trigger;
			return box;
		}
		static Text Label(string name, Transform parent, string text = "")
		{
			Text t = Obj(name, parent).Add<Text>();
			t.text = text;
			return t;
		}
		static RawImage Picture(string name, Transform parent, bool enabled = true)
		{
			RawImage image = Obj(name, parent).Add<RawImage>();
			image.enabled = enabled;
			return image;
		}
		static Scrollbar Bar(string name, Transform parent, float size, int steps = 0)
		{
			Scrollbar bar = Obj(name, parent).Add<Scrollbar>();
			bar.size = size;
			bar.numberOfSteps = steps;
			return bar;
		}
		/// <summary>
		/// The result is null when the name is unregistered or names something other than a
		/// Texture.
		/// </summary>
		static Texture Tex(string name) { return Resources.Load(name) as Texture; }

		// Texture indexes of the six player cars; each has three colours, added to its index.
		static readonly int[] carIndex = { 0, 3, 6, 8, 11, 13 };

		static void RegisterResources()
		{
			// Sixteen textures cover the last car: its index is 13, and its three colours use 13,
			// 14 and 15.
			for (int i = 0; i < 16; i++) Resources.Register("cars/" + i, new Texture("cars/" + i));
			foreach (string name in new[] { "snowArea", "snowTree", "acc_on", "acc_off", "pick", "buy", "lock", "fail", "success", "paused", "timesup" })
				Resources.Register(name, new Texture(name));
			Resources.Register("next2", new Sprite("next2"));
			foreach (string name in new[] { "sound/crow", "sound/sloth", "sound/go", "sound/garage", "sound/highscore", "sound/success", "sound/tik", "crash", "vitesGecis" })
				Resources.Register(name, new AudioClip(name));
			for (int i = 0; i < 6; i++) Resources.Register("sound/horn/horn" + i, new AudioClip("sound/horn/horn" + i));
			Resources.Register("lastikizi", new GameObject("lastikizi"));
			// Prefab "car3", for example, is built with carIndex[2], which is 6.
			for (int i = 1; i <= 6; i++) Resources.Register("car" + i, PlayerCar(carIndex[i - 1]));
			for (int i = 1; i <= 15; i++)
			{
				GameObject parked = Obj("objectCar" + i);
				parked.Box(2, 1, 4);
				parked.Add<Renderer>();
				otonomRandomTexture1 texture = parked.Add<otonomRandomTexture1>();
				// The modulo wraps the fifteenth parked car back to texture 0, while objectCar14
				// gets 13.
				texture.carIndex = (i - 1) % 14;
				texture.rangeAralik = 3;
				Resources.Register("objectCar" + i, parked);
			}
			for (int i = 1; i <= 3; i++) Resources.Register("otonomCar" + i, TrafficCar(i));
			GameObject goal = Obj("goal");
			// The goal is a 4.4 by 4.4 trigger, so a car is detected on entering it rather than
			// being blocked.
			goal.Box(4.4f, 1, 4.4f, true);
			goal.Add<goalMiniMap>();
			Resources.Register("goal", goal);
			GameObject start = Obj("start");
			start.Add<currCar>();
			Resources.Register("start", start);
		}

		/// <summary>
		/// The drive script's fields point at this car's own children. When Instantiate copies the
		/// prefab, Clone repoints those references to the copy's children.
		/// </summary>
		static GameObject PlayerCar(int index)
		{
			GameObject car = Obj("car");
			ForMobilePhones drive = car.Add<ForMobilePhones>();
			AudioSource engine = car.Add<AudioSource>();
			engine.clip = new AudioClip("engine");
			engine.loop = true;
			car.Box(2, 1, 4);
			// The camera sits 20 units above the car's origin.
			GameObject camera = Obj("Camera", car.transform);
			camera.transform.localPosition = new Vector3(0, 20, 0);
			camera.Add<Camera>();
			camera.Add<admobreklam>();
			GameObject crashBox = Obj("collider", car.transform);
			// The crash trigger is slightly larger than the solid 2 by 4 box, so it touches other
			// colliders first.
			crashBox.Box(2.2f, 1, 4.2f, true);
			crashBox.Add<crash>();
			Obj("leftTrail", car.transform, -0.8f, -1.5f);
			Obj("rightTrail", car.transform, 0.8f, -1.5f);
			drive.solOn = Obj("solOn", car.transform, -0.8f, 1.3f);
			drive.sagOn = Obj("sagOn", car.transform, 0.8f, 1.3f);
			// The two turn axes lie 4 units to either side, level with the rear at z -1.3.
			drive.leftTurnAxis = Obj("leftTurnAxis", car.transform, -4, -1.3f);
			drive.rightTurnAxis = Obj("rightTurnAxis", car.transform, 4, -1.3f);
			drive.smoke = Obj("smoke", car.transform, 0, 1.8f);
			// The smoke starts inactive, so Find cannot see it until something activates it.
			drive.smoke.SetActive(false);
			drive.stop1 = Obj("brakeLightL", car.transform, -0.8f, -2).Add<Light>();
			drive.stop2 = Obj("brakeLightR", car.transform, 0.8f, -2).Add<Light>();
			// The brake lights start dark, at intensity 0.
			drive.stop1.intensity = drive.stop2.intensity = 0;
			GameObject body = Obj("body", car.transform);
			body.Add<Renderer>();
			body.Add<arabaRenkScript>().carIndex = index;
			// The five gear ratios rise from 0.08 to 0.45.
			drive.gearRatio = new[] { 0.08f, 0.16f, 0.24f, 0.32f, 0.45f };
			drive.picthOffset = 0.5f;
			drive.picthArtis = 0.1f;
			drive.contImage = new Sprite("continue");
			drive.nextImage = new Sprite("next");
			return car;
		}

		static GameObject TrafficCar(int model)
		{
			GameObject car = Obj("otonomCar" + model);
			car.tag = "otonomCar";
			otonomCar drive = car.Add<otonomCar>();
			car.Add<AudioSource>();
			// The solid body box is the one kept as otoCollider; the three boxes added below are
			// triggers.
			drive.otoCollider = car.Box(2, 1, 4);
			car.Add<Renderer>();
			otonomRandomTexture1 texture = car.Add<otonomRandomTexture1>();
			// Models 1, 2 and 3 start at texture indexes 0, 5 and 10.
			texture.carIndex = (model - 1) * 5;
			texture.rangeAralik = 3;
			// The three sensing triggers sit ahead of the car at z 3.5, 3 and 2.4. box2 is a unit
			// box scaled to 1.07 by 2.03.
			GameObject box1 = Obj("box1", car.transform, 0, 3.5f);
			box1.Box(1.6f, 1, 3, true);
			box1.Add<otonomCrash>();
			GameObject box2 = Obj("box2", car.transform, 0, 3);
			box2.transform.localScale = new Vector3(1.07f, 1, 2.03f);
			box2.Box(1, 1, 1, true);
			box2.Add<otonomCrash2>();
			GameObject box3 = Obj("box3", car.transform, 0, 2.4f);
			box3.Box(2.4f, 1, 0.8f, true);
			box3.Add<otonomCrash3>();
			GameObject tracker = Obj("tracker", car.transform);
			tracker.Box(0.4f, 1, 0.4f, true);
			// The tracker is given a reference to box2, which Clone also repoints when the car is
			// copied.
			tracker.Add<trackingScript>().box2 = box2;
			drive.smoke = Obj("smoke", car.transform, 0, 1.8f);
			drive.smoke.SetActive(false);
			return car;
		}

		/// <summary>
		/// "logo" is added first, so it is the default state and its logoAnimScript runs on the
		/// first step. After 2.5 seconds, and at least one update, the animator moves to "end".
		/// </summary>
		static void BuildLogo()
		{
			GameObject logo = Obj("logo");
			logo.Add<logoSkip>();
			logo.Add<AudioSource>();
			Animator anim = logo.Add<Animator>();
			anim.AddState("logo", new logoAnimScript());
			anim.AddState("end");
			anim.AddTransition("logo", "end", exitTime: 2.5f);
		}

		// What each car's garage state shows: speed, brake, handling, price in stars, extras.
		static readonly float[,] carBars = { { 0.3f, 0.3f, 0.3f }, { 0.4f, 0.35f, 0.4f }, { 0.5f, 0.4f, 0.45f }, { 0.6f, 0.5f, 0.5f }, { 0.7f, 0.6f, 0.6f }, { 0.8f, 0.7f, 0.75f } };
		/// <summary>
		/// These tables are indexed by car number; car 0 is free and car 3 costs 18.
		/// </summary>
		static readonly int[] carCost = { 0, 8, 10, 18, 27, 33 };
		static readonly string[] carExtras = { "none", "+2 s time", "+4 s time", "+6 s time", "+8 s time", "+10 s time" };
		static readonly string[] carExtras2 = { "", "", "+200 health", "", "+100 health", "" };

		static void BuildMenu()
		{
			GameObject holder = Obj("levelHolder");
			MenuScript menu = holder.Add<MenuScript>();
			holder.Add<AudioSource>();
			Animator anim = holder.Add<Animator>();
			Transform canvas = Obj("Canvas").transform;
			// The menu script is given its animator and its holder object directly rather than
			// looking them up.
			menu.anim = anim;
			menu.parent = holder;
			menu.levelDisplay = Label("levelDisplay", canvas);
			// The lock picture starts disabled and already holds the lock texture.
			menu.lockImage = Picture("lock", canvas, false);
			menu.lockImage.texture = Tex("lock");
			menu.currCarImage = Picture("currCar", canvas);
			menu.currCarImage2 = Picture("currCar2", canvas);
			menu.star1 = Picture("star1", canvas, false);
			menu.star2 = Picture("star2", canvas, false);
			menu.star3 = Picture("star3", canvas, false);
			GameObject buy = Obj("buy", canvas);
			menu.buyButton = buy.Add<Button>();
			Picture("buyIcon", buy.transform);
			// Each car picture shows the first colour of its car: cars/0, 3, 6, 8, 11 and 13.
			for (int i = 1; i <= 6; i++) Picture("car" + i, canvas).texture = Tex("cars/" + carIndex[i - 1]);
			Label("cost", canvas);
			Label("extras", canvas);
			Label("extras2", canvas);
			Bar("speed", canvas, 0.2f);
			Bar("handing", canvas, 0.2f);
			Bar("brake", canvas, 0.2f);
			Label("stars", canvas).gameObject.Add<puanGetScript>();

			// The menu's states: "menu", the stage screen "ready" (trigger 1), the info screen
			// "csInfo" (trigger 5), both left by trigger 4; trigger 3 goes to the race ("go", then
			// "game", where levelHolder waits while it is kept in the game); the garage
			// shows the car that "araba" names, and -1 closes it.
			anim.AddState("menu");
			anim.AddState("ready");
			anim.AddState("csInfo");
			anim.AddState("go", new goLevel());
			anim.AddState("game");
			// A transition from null fires from any state other than its target, and taking it
			// consumes the trigger.
			anim.AddTransition(null, "ready", "1");
			anim.AddTransition("ready", "menu", "4");
			anim.AddTransition(null, "csInfo", "5");
			anim.AddTransition("csInfo", "menu", "4");
			anim.AddTransition(null, "go", "3");
			// An exit time of 0 still needs one update in "go", so goLevel gets one update before
			// "game".
			anim.AddTransition("go", "game", exitTime: 0);
			for (int n = 0; n < 6; n++)
			{
				// For n 2 this gives speed 0.5, brake 0.4, handling 0.45, cost 10, "+4 s time" and
				// "+200 health".
				var settings = new CarSettingsState { fSpeed = carBars[n, 0], fBrake = carBars[n, 1], fHanding = carBars[n, 2], iCost = carCost[n], sExtras = carExtras[n], sExtras2 = carExtras2[n] };
				anim.AddState("car" + n, settings);
			}
			for (int n = 0; n < 6; n++)
			{
				// The copy gives each lambda its own value; a C# for loop shares one variable
				// across iterations, so without it every test would see 6.
				int car = n;
				// From "car2" with araba set to 4, the "car2" to "car4" transition fires. Any
				// negative araba leads back to "menu".
				anim.AddTransition("menu", "car" + car, when: a => a.GetInteger("araba") == car);
				for (int from = 0; from < 6; from++)
					if (from != car) anim.AddTransition("car" + from, "car" + car, when: a => a.GetInteger("araba") == car);
				anim.AddTransition("car" + car, "menu", when: a => a.GetInteger("araba") < 0);
			}
		}

		// Lots: 7 rows of 14 at x 80 + 4.5c, all facing +z; rows stand back to back in pairs with
		// aisles between the pairs, and a lane runs round them inside the boundary.
		static readonly float[] rowZ = { 18, 22, 32, 36, 46, 50, 66 };
		/// <summary>
		/// Lot 20 gives x 80 + 4.5 × 6 = 107 and row 1, so z 22. Lot 97 gives x 138.5 and z 66.
		/// There are 98 lots, and any index from 98 up runs past rowZ.
		/// </summary>
		public static Vector3 LotPosition(int lot) { return new Vector3(80 + 4.5f * (lot % 14), 0, rowZ[lot / 14]); }

		static void BuildLevel()
		{
			GameObject lot = Obj("parkingLot");
			levelController level = lot.Add<levelController>();
			lot.Add<Renderer>();
			// The goal and start prefabs are fetched from the resources registered at start.
			level.goalObject = Resources.Load("goal") as GameObject;
			level.startObject = Resources.Load("start") as GameObject;
			// The lots become children lot0 to lot97 of parkingLot. Local and world positions
			// match because the parent sits at the origin.
			for (int i = 0; i < 98; i++) Obj("lot" + i, lot.transform).transform.localPosition = LotPosition(i);
			BuildLevelUI();
			for (int i = 0; i < 2; i++)
			{
				// The lamps stand at x 90 and 130, z 42, with their lights switched off at first.
				GameObject lamp = Obj("lamp", null, 90 + 40 * i, 42);
				lamp.Add<Light>().enabled = false;
				lamp.Add<isNight>();
			}
			// The four trees stand near the corners, just inside the boundary walls.
			float[,] trees = { { 76, 16 }, { 76, 68 }, { 142, 68 }, { 142, 16 } };
			for (int i = 0; i < trees.GetLength(0); i++)
			{
				GameObject tree = Obj("agac", null, trees[i, 0], trees[i, 1]);
				tree.Add<treeRondomY>();
				tree.Add<Renderer>();
				tree.Box(1, 8, 1);
			}
			Obj("wall", null, 110, 14).Box(20, 2, 1);
			// The boundary runs west at x 73, east at x 152, south at z 13 and north at z 72. The
			// 62-long side walls span z 11 to 73, and the 80-long end walls span x 72 to 152.
			Obj("sinir", null, 73, 42).Box(2, 2, 62);
			Obj("sinir", null, 152, 42).Box(2, 2, 62);
			Obj("sinir", null, 112, 13).Box(80, 2, 2);
			Obj("sinir", null, 112, 72).Box(80, 2, 2);
			// This grass strip is a trigger tagged "cim" along the north wall.
			GameObject grass = Obj("cim", null, 90, 71);
			grass.tag = "cim";
			grass.Box(20, 2, 2, true);
			BuildTraffic();
		}

		// The traffic road runs north along x 146 from a spawner south of the map to a four-way
		// stop at z 40, where cars turn right (east, out past x 155) or go on north (out past z 75).
		static void BuildTraffic()
		{
			GameObject spawner = Obj("spawner", null, 146, 4);
			spawner.Box(2.5f, 1, 5, true);
			// The spawner sits on the road south of the map, with maxArac set to 3.
			spawner.Add<otonomCarCreate>().maxArac = 3;
			// Each marker is a thin trigger across its lane. The "trackLast" at x 153 faces east
			// for the right turn, and the one at z 50 marks the way north.
			Marker("track", "Untagged", 146, 20, 0).Box(3, 1, 0.3f, true);
			Marker("trackFirst", "kavsakRH", 146, 37.5f, 270).Box(3, 1, 0.3f, true);
			Marker("trackLast", "z", 153, 42, 90).Box(0.3f, 1, 6, true);
			Marker("trackLast", "x", 146, 50, 0).Box(3, 1, 0.3f, true);
			// stop1 is on the road's lane; the other three stand for the junction's other ways.
			float[,] stops = { { 146, 35 }, { 152, 46 }, { 140, 46 }, { 140, 34 } };
			for (int i = 0; i < 4; i++)
			{
				// The stops get Index values 1 to 4 in the order of the stops table.
				GameObject stop = Marker("stop" + (i + 1), "stopper", stops[i, 0], stops[i, 1], 0);
				stop.Box(2, 1, 1, true);
				stop.Add<stopperScript>().Index = i + 1;
			}
			// The junction trigger covers 6 by 6 around x 146, z 40.
			GameObject junction = Obj("kavsak", null, 146, 40);
			junction.Box(6, 1, 6, true);
			junction.Add<kavsakIsBusy>();
		}
		static GameObject Marker(string name, string tag, float x, float z, float yaw)
		{
			GameObject marker = Obj(name, null, x, z, yaw);
			marker.tag = tag;
			return marker;
		}

		static void BuildLevelUI()
		{
			Transform canvas = Obj("Canvas").transform;
			Transform minimap = Obj("minimap", canvas).transform;
			Picture("point", minimap);
			// The goal dot lives under the minimap together with the player's "point".
			Picture("gPoint", minimap).gameObject.Add<isGoal>();
			Picture("arrow", canvas).gameObject.Add<yonScript>();
			Picture("direksiyon", canvas);
			// The accelerator pedal starts with the acc_off texture.
			Picture("acc_pedali", canvas).texture = Tex("acc_off");
			Label("hizGostergesi", canvas, "0 KM/H");
			// The health bar starts full, at size 1.
			Bar("healthBar", canvas, 1);
			GameObject vites = Obj("vites", canvas);
			// The gear lever is a scrollbar limited to 8 steps. scrollGears is handed that
			// scrollbar and an Image on the same object as its background.
			Scrollbar lever = vites.Add<Scrollbar>();
			lever.numberOfSteps = 8;
			scrollGears gears = vites.Add<scrollGears>();
			gears.Gears = lever;
			gears.GearsBackground = vites.Add<Image>();
			Label("goalSec", canvas);
			Label("wrongWay", canvas, "WRONG WAY");

			GameObject panel = Obj("panel", canvas);
			// "shown" is the default state, running LevelExitState, and the "exit" trigger leaves
			// it.
			Animator exit = panel.Add<Animator>();
			exit.AddState("shown", new LevelExitState());
			exit.AddState("left");
			exit.AddTransition("shown", "left", "exit");
			for (int i = 1; i <= 3; i++) Picture("star" + i, panel.transform, false);
			Label("puanUp", panel.transform);
			Label("puanDown", panel.transform);
			Picture("durumGostergesi", panel.transform);
			// Each of the three buttons has a Button, so the press command can reach the methods
			// of homeNextAgain on it by name.
			foreach (string name in new[] { "home", "again", "next" })
			{
				GameObject button = Obj(name, panel.transform);
				button.Add<Button>();
				button.Add<Image>();
				button.Add<homeNextAgain>();
			}

			GameObject task = Obj("taskScreen", canvas);
			task.Add<flashTaskTrueSc>();
			foreach (string name in new[] { "task", "header", "starting", "dayWeather" }) Label(name, task.transform);

			GameObject timerDisplay = Obj("timerDisplay", canvas);
			timerController timing = timerDisplay.Add<timerController>();
			// The timer's AudioSource gets its clip here, while the other pieces are wired into
			// timerController's fields.
			timerDisplay.Add<AudioSource>().clip = new AudioClip("timeWarning");
			timing.resim = Obj("timeBar", timerDisplay.transform).Add<Image>();
			timing.yazi = Label("timeLeft", timerDisplay.transform);
			timing.complatedText = Label("completed", timerDisplay.transform);
			timing.pauseImage = Picture("pauseImage", timerDisplay.transform, false);
			timing.pauseImage.texture = Tex("paused");

			Text fpsText = Label("fps", canvas);
			// The fps script is handed its own Text.
			fpsText.gameObject.Add<fps>().fpsText = fpsText;
			Label("timer", canvas).gameObject.Add<timer>();
			Label("vid", canvas);
		}
	}
}
