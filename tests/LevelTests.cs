/*
 * Checks how a stage is built and driven through the Play host: parked cars, goal and start on
 * Scenes.LotPosition lots, the snow and bonus variants, the task screen that holds time, then
 * driving, crashing, the boundary and grass. Tests act through Play.Type commands (touches,
 * presses, drags, frame runs, a show dump of text), with touch 1 at (1140, 100) as gas and touch 2
 * at (950, 100) as brake.
 */
using System.Linq;
using Host;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
	public class LevelTests
	{
		/// <summary>
		/// Engine.Objects skips destroyed objects, so only objects still in the scene are found.
		/// </summary>
		static GameObject[] Named(string name) { return Engine.Objects.Where(o => o.name == name).ToArray(); }
		static bool OnLot(GameObject car, int lot) { return Vector3.Distance(car.transform.position, Scenes.LotPosition(lot)) < 0.01f; }

		[Fact]
		public void LevelBuildPutsParkedCarsGoalAndStartAtTheStageLots()
		{
			string shown = Play.Level(0) + Play.Type("show");
			var parked = new System.Collections.Generic.HashSet<int>();
			// Bits 0..50 of the first mask and bits 0..42 of the second, shifted to 51..93, give
			// the lots that must hold a parked car.
			for (int bit = 0; bit < 51; bit++) if ((0x27264CC431A61uL >> bit & 1) == 1) parked.Add(bit);
			for (int bit = 0; bit + 51 <= 93; bit++) if ((0x3440A003C06uL >> bit & 1) == 1) parked.Add(bit + 51);
			Assert.Contains("objectCar x" + parked.Count, shown);
			Assert.True(Named("objectCar").All(c => parked.Any(lot => OnLot(c, lot))));
			Assert.True(Named("objectCar").All(c => c.GetComponent<Renderer>().material.mainTexture != null));
			// Positions are compared as Vector3.ToString text with two decimals, so float
			// differences below that do not fail.
			Assert.Equal(Scenes.LotPosition(28).ToString(), GameObject.Find("goal").transform.position.ToString());
			Assert.Equal(Scenes.LotPosition(95).ToString(), GameObject.Find("playerCar").transform.position.ToString());
			Assert.Equal(1.1f, RenderSettings.ambientIntensity);
			Assert.False(Play.Get<Light>("lamp").enabled);
			Assert.False(GameObject.Find("leftTrail") != null);
			Assert.True(Named("agac").All(t => t.transform.position.y >= 1.5f && t.transform.position.y <= 3));
		}

		[Fact]
		public void SnowStageSwapsGroundAndTreesAndLeavesTrails()
		{
			string shown = Play.Level(1) + Play.Type("frames 1", "show");
			Assert.Equal("snowArea", Play.Get<Renderer>("parkingLot").material.mainTexture.name);
			Assert.True(Named("agac").All(t => t.GetComponent<Renderer>().material.mainTexture.name == "snowTree"));
			Assert.NotNull(GameObject.Find("leftTrail"));
			Assert.Contains("text dayWeather: Weather: Fog and Snowly", shown);
		}

		[Theory]
		[InlineData(30)]
		[InlineData(38)]
		public void BonusStageGetsAFreeRandomStartAndGoalAndSixtySeconds(int seed)
		{
			Play.Start();
			// Seeding after Play.Start makes the bonus stage's random lots repeat for each
			// InlineData value.
			UnityEngine.Random.generator = new System.Random(seed);
			PlayerPrefs.SetInt("playerLevel", 50);
			string shown = Play.Type("frames 200", "press levelHolder StartRace", "frames 2", "show");
			Assert.Contains("text header: Task of Bonus Stages", shown);
			Assert.Equal(60, Play.Get<timerController>("timerDisplay").timer);
			GameObject goal = Named("goal").Single(), start = Named("start").Single();
			Assert.DoesNotContain(Named("objectCar"), c => Vector3.Distance(c.transform.position, goal.transform.position) < 0.01f
				|| Vector3.Distance(c.transform.position, start.transform.position) < 0.01f);
			// Every lot's bit is drawn, the low ones too.
			Assert.InRange(Enumerable.Range(0, 39).Count(lot => Named("objectCar").Any(c => OnLot(c, lot))), 10, 39);
		}

		[Fact]
		public void TaskScreenFreezesTimeUntilItIsPressed()
		{
			string shown = Play.Level(0) + Play.Type("frames 30", "show");
			// Frame sets deltaTime to timeScale / 60, so at timeScale 0 the 30 frames take no time
			// and timeLeft stays 42.
			Assert.Contains("scene level0, timeScale 0", shown);
			Assert.Contains("text task: Park!", shown);
			Assert.Contains("text header: Task of Stage 1", shown);
			Assert.Contains("text dayWeather: Weather: Clear and Sunny", shown);
			Assert.Contains("text timeLeft: 42", shown);
			// After the press, 60 frames at timeScale 1 make one second, taking timeLeft from 42
			// to 41.
			shown = Play.Type("press taskScreen makeTrue", "frames 60", "show");
			Assert.Contains("timeScale 1", shown);
			Assert.DoesNotContain("text task:", shown);
			Assert.Contains("text timeLeft: 41", shown);
		}

		[Fact]
		public void SpeedAndCrashStagesNameTheirGoalsAndDropTheGoalMarker()
		{
			string speed = Play.Level(2) + Play.Type("frames 1", "show");
			Assert.Contains("text task: Drive over 25 KM/H for 15 Seconds", speed);
			Assert.DoesNotContain("image gPoint", speed);
			Assert.DoesNotContain("image arrow", speed);
			Assert.Empty(Named("goal"));
			Assert.Contains("text task: Crash a parked car while driving over 30 KM/H", Play.Level(5) + Play.Type("show"));
		}

		[Fact]
		public void DrivingFollowsGasBrakeSteeringAndTheLever()
		{
			Play.Drive(0);
			Assert.Equal(Play.Car.picthOffset, Play.Car.GetComponent<AudioSource>().pitch);
			Assert.Contains("playerCar: vitesGecis", Play.Type("show"));
			Assert.Equal(5f / 7, Play.Get<Scrollbar>("vites").value, 4);
			string gas = Play.Type("touch 1 1140 100", "frames 40", "show");
			ForMobilePhones car = Play.Car;
			Assert.True(car.hiz > 0.05f);
			// The speed text is hiz times 326, rounded to a whole number.
			Assert.Contains("text hizGostergesi: " + (car.hiz * 326f).ToString("F0") + " KM/H", gas);
			Assert.Contains("image acc_pedali: acc_on", gas);
			Assert.True(GameObject.Find("playerCar").transform.position.z > 66.5f);
			Assert.Equal(car.hiz * 6, GameObject.Find("Camera").transform.localPosition.z, 4);
			Assert.Equal(5, car.currentGear > 0 ? 5 : 0);
			Assert.True(car.GetComponent<AudioSource>().pitch >= car.picthOffset);
			// Braking for 40 frames brings hiz to 0 and lights stop1 at intensity 8.
			Play.Type("release 1", "touch 2 950 100", "frames 40", "release 2");
			Assert.Equal(0, car.hiz);
			Assert.Equal(8, car.stop1.intensity);
			// The arrow points from the car to the goal, turned by the car's heading.
			Vector3 to = GameObject.Find("goal").transform.position - GameObject.Find("playerCar").transform.position;
			// Degrees from the x axis, plus 180 when the goal lies toward negative x, less 90: a
			// goal straight ahead along +z with a small positive x gives about 0.
			float bearing = Mathf.Rad2Deg * Mathf.Atan(to.z / to.x) + (to.x < 0 ? 180 : 0) - 90;
			Assert.Equal((bearing + 360) % 360, GameObject.Find("arrow").transform.eulerAngles.z, 1);
			Vector3 goalDot = GameObject.Find("gPoint").transform.localPosition;
			// gPoint's x maps a world x over 77.5..150 onto -150..150: x 80 gives (2.5 / 72.5 -
			// 0.5) * 300, about -139.7.
			Assert.Equal(((80 - 77.5f) / 72.5f - 0.5f) * 300f, goalDot.x, 3);
			// Low lever is reverse; the wheel turned in its box turns the car.
			Play.Type("drag vites 0.1", "touch 1 1140 100", "touch 3 266 158", "frames 1", "touch 3 230 229", "frames 1", "touch 3 166 258", "frames 60");
			Assert.True(car.hiz < 0);
			Assert.True(car.direksiyonAcisi < 0);
			float heading = GameObject.Find("playerCar").transform.eulerAngles.y;
			// Backing with a negative wheel angle leaves a heading between 1 and 90 degrees.
			Assert.True(heading > 1 && heading < 90);
			string after = Play.Type("show");
			Assert.Contains("text timer: 2.", after);
			Assert.Contains("text fps: 60.0", after);
			Vector3 dot = GameObject.Find("point").transform.localPosition;
			Vector3 at = GameObject.Find("playerCar").transform.position;
			Assert.Equal(((at.x - 77.5f) / 72.5f - 0.5f) * 300f, dot.x, 0);
			// Dot y maps z over 17..66 onto -100..100, checked only to whole units.
			Assert.Equal(((at.z - 17f) / 49f - 0.5f) * 200f, dot.y, 0);
		}

		[Fact]
		public void SnowLowersBrakingGripWithSpeed()
		{
			Play.Drive(1);
			Play.Type("touch 1 1140 100", "frames 30");
			Assert.Equal(Mathf.Abs(Play.Car.hiz) * 5 + 1, Play.Car.snowKayma, 1);
			Assert.True(Play.Car.snowKaymaDireksiyon < 1);
		}

		[Fact]
		public void CrashingCostsHealthBySpeedAndFailsWithAnAdOnce()
		{
			Play.Drive(0);
			// The target is the parked car on the z 66 row with x below 125; the run-up from z
			// 61.7 hits it.
			GameObject target = Named("objectCar").First(c => c.transform.position.z == 66 && c.transform.position.x < 125);
			Play.Place(target.transform.position.x, 61.7f, 0);
			string crash = Play.Type("touch 1 1140 100", "frames 35", "release 1", "frames 1", "show");
			ForMobilePhones car = Play.Car;
			Assert.Contains("playerCar: crash", crash);
			Assert.True(car.health < 100 && car.health > 50);
			Assert.Equal(car.health / car.maxHealth, Play.Get<Scrollbar>("healthBar").size, 2);
			Assert.False(car.smoke.active);
			// 400 more frames of gas end in failure: smoke shows, FAIL and the fail image appear,
			// exactly one interstitial ad line is logged and next cannot be pressed.
			string fail = Play.Type("touch 1 1140 100", "frames 400", "show");
			Assert.True(car.smoke.active);
			Assert.Contains("text puanUp: FAIL", fail);
			Assert.Contains("image durumGostergesi: fail", fail);
			Assert.Single(fail.Split('\n'), l => l.StartsWith("[ad] interstitial"));
			Assert.False(car.nextButton.interactable);
		}

		[Fact]
		public void BoundaryBlinksWrongWayAndGrassSlowsTheCar()
		{
			Play.Drive(0);
			// Gas from the start runs into the stage's edge: the car halts at z 70.75 or less and
			// wrongWay turns positive.
			Play.Type("touch 1 1140 100", "frames 120");
			Assert.Equal(0, Play.Car.hiz);
			Assert.True(Play.Car.wrongWay > 0);
			Assert.True(GameObject.Find("playerCar").transform.position.z <= 70.75f);
			Assert.Contains("text wrongWay: WRONG WAY", Play.Type("frames 45", "show"));
			// A point on grass at (90, 68.5) sets cimenKatsayi to 0.3 within two frames.
			Play.Place(90, 68.5f, 0);
			Play.Type("frames 2");
			Assert.Equal(0.3f, Play.Car.cimenKatsayi);
		}
	}
}
