/*
 * Tests of the autonomous traffic in stage 0: spawning, cruise speed, the four-way stop's shared
 * turn, waiting at a stop, the junction's busy mark, braking and honking, removal, and turns at
 * track markers. Helpers find every otonomCar, a stop by number, and whether a car lies in the
 * junction box around x 146, z 40.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class TrafficTests
	{
		static GameObject[] Cars() { return Engine.Objects.Where(o => o.name == "otonomCar").ToArray(); }
		static stopperScript Stop(int i) { return Play.Get<stopperScript>("stop" + i); }
		static bool InJunction(GameObject car)
		{
			Vector3 p = car.transform.position;
			// For example (148, 43) lies inside the box, while (151, 40) does not.
			return Mathf.Abs(p.x - 146) < 4 && Mathf.Abs(p.z - 40) < 5;
		}

		[Fact]
		public void CarsSpawnCruiseTakeTheJunctionAndLeaveTheMap()
		{
			Play.Drive(0);
			// No car in the first 4 s; by 6 s exactly one stands at x 146, z 4 to 6.
			Play.Type("frames 240");
			Assert.Empty(Cars());
			Play.Type("frames 120");
			GameObject first = Cars().Single();
			Assert.Equal("otonomCar", first.tag);
			Assert.Equal(146, first.transform.position.x);
			Assert.InRange(first.transform.position.z, 4, 6);
			Play.Type("frames 300");
			Assert.InRange(first.GetComponent<otonomCar>().hiz, 0.07f, 0.1f);
			int most = 0;
			float lastHeading = -1;
			// The first car is followed until destroyed; between 2 and 3 cars are ever present at
			// once.
			for (int f = 0; f < 900 && first != null; f++)
			{
				Play.Type("frames 1");
				most = System.Math.Max(most, Cars().Length);
				if (first != null && (first.transform.position.x > 153.5f || first.transform.position.z > 51)) lastHeading = first.transform.eulerAngles.y;
			}
			// Out of the junction right or straight on, a trackLast marker set the heading exactly.
			Assert.True(lastHeading == 90 || lastHeading == 0);
			Assert.True(first == null);
			Assert.InRange(most, 2, 3);
		}

		[Fact]
		public void FourWayStopPassesTheTurnAndLetsOneWayGoAtATime()
		{
			Play.Drive(0);
			var turns = new System.Collections.Generic.List<int>();
			for (int f = 0; f < 130; f++)
			{
				Play.Type("frames 1");
				int turn = Stop(1).genelSira;
				if (turn <= 4 && (turns.Count == 0 || turns[turns.Count - 1] != turn)) turns.Add(turn);
			}
			// The shared turn runs 1, 2, 3, 4 and back to 1, and every stop holds the same value.
			Assert.Equal(new[] { 1, 2, 3, 4, 1 }, turns.Take(5));
			Assert.True(Enumerable.Range(2, 3).All(i => Stop(i).genelSira == Stop(1).genelSira));
			// A car at stop1 waits for its turn; then the others are busy until 2.5 s pass.
			int busyFrames = 0, waited = 0;
			for (int f = 0; f < 1500; f++)
			{
				Play.Type("frames 1");
				if (Stop(1).state == "going")
				{
					Assert.True(Enumerable.Range(2, 3).All(i => Stop(i).state == "busy"));
					Assert.Equal(1, Stop(1).genelSira);
					busyFrames++;
				}
				GameObject waiting = Cars().FirstOrDefault(c => c.GetComponent<otonomCar>().hiz == 0 && c.transform.position.z < 35);
				if (waiting != null) waited++;
			}
			// At least 150 frames, 2.5 s, with stop1 going and the other stops busy.
			Assert.InRange(busyFrames, 150, 1500);
			Assert.True(waited > 0);
			Assert.True(Enumerable.Range(1, 4).All(i => Stop(i).state == "ready" || Stop(i).state == "going" || Stop(i).state == "busy"));
		}

		[Fact]
		public void CarsWaitAtAReadyStopUntilItsTurn()
		{
			Play.Drive(0);
			// stop1 is ready, but its turn does not come.
			Stop(1).Index = 0;
			Stop(1).state = "ready";
			GameObject waiting = null;
			for (int f = 0; f < 1200 && waiting == null; f++)
			{
				Play.Type("frames 1");
				waiting = Cars().FirstOrDefault(c => c.GetComponent<otonomCar>().hiz == 0 && c.transform.position.z > 30);
			}
			float z = waiting.transform.position.z;
			Play.Type("frames 180");
			Assert.Equal(0, waiting.GetComponent<otonomCar>().hiz);
			// Neither speed nor z changes in 3 s.
			Assert.Equal(z, waiting.transform.position.z);
		}

		[Fact]
		public void JunctionIsMarkedBusyWhileEachCarCrosses()
		{
			Play.Drive(0);
			int crossings = 0, inside = 0, marked = 0;
			for (int f = 0; f < 2500 && crossings < 4; f++)
			{
				Play.Type("frames 1");
				if (Cars().Any(InJunction))
				{
					if (inside == 0) crossings++;
					inside++;
					if (Stop(1).kavsakIsBusy) marked++;
				}
				else if (inside > 0)
				{
					// The mark times out after 3 s.
					Assert.True(marked >= System.Math.Min(inside, 180) - 2, "crossing " + crossings + ": " + marked + " of " + inside + " frames marked");
					inside = marked = 0;
				}
			}
			Assert.True(crossings >= 3);
		}

		[Fact]
		public void CarsBrakeForWhatIsAheadAndHonkAfterStanding()
		{
			Play.Drive(0);
			Play.Type("frames 640");
			GameObject car = Cars().First();
			otonomCar drive = car.GetComponent<otonomCar>();
			// The player's car parked on the road ahead: the sensors brake for its "collider".
			Play.Place(146, car.transform.position.z + 6.5f, 0);
			Play.Type("frames 2");
			// The brake flag is up within 2 frames, and the car stands still after 60.
			Assert.True(drive.freneBasildi);
			Play.Type("frames 60");
			Assert.Equal(0, drive.hiz);
			string standing = Play.Type("frames 330", "show");
			Assert.Contains("otonomCar: sound/horn/horn", standing);
			Play.Place(146, car.transform.position.z + 3, 0);
			// At 3 ahead the cars touch and a crash is printed.
			Assert.Contains("otonomCar: crash", Play.Type("frames 1", "show"));
			// Out of the way, it drives on; standing long far from the player, it is removed.
			Play.Place(100, 60, 0);
			Play.Type("frames 3");
			Assert.True(car == null);
		}

		[Fact]
		public void TrackMarkersTurnTheCarByTheirTag()
		{
			Play.Drive(0);
			Play.Type("frames 360");
			GameObject car = Cars().Single();
			// Retagged left at heading 270, trackFirst makes the car brake lightly, turn to about
			// 270 and leave at x below 146.
			GameObject marker = GameObject.Find("trackFirst");
			marker.tag = "left";
			marker.transform.eulerAngles = new Vector3(0, 270, 0);
			bool lightBrake = false;
			for (int f = 0; f < 1200 && car != null && car.transform.position.z < 44; f++)
			{
				Play.Type("frames 1");
				lightBrake |= car.GetComponent<otonomCar>().hafifFren;
			}
			Assert.True(lightBrake);
			Assert.InRange(car.transform.eulerAngles.y, 265, 275);
			Assert.True(car.transform.position.x < 146);
		}
	}
}
