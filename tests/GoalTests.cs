/*
 * Drives stages through the Play host and checks what a win does: the success image, the saved
 * playerLevel, each stage's best score and stars, the count-up that follows, and the speed and
 * crash goals. In these assertions a win on the stage at index n sets playerLevel to n + 1, while
 * the bonus stage at index 50 leaves it at 50.
 */
using System.Linq;
using Host;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
	public class GoalTests
	{
		/// <summary>Stage 1 with the car stopped in the goal lot at that heading.</summary>
		static string Park(float heading, bool again = false)
		{
			if (again) { Play.Type("press again againLevel", "frames 2"); Play.Go(); }
			else Play.Drive(0);
			return Play.Park(heading);
		}

		[Fact]
		public void StoppingInTheGoalWinsWithScoreStarsAndTheNextStage()
		{
			string won = Park(2);
			Assert.Contains("image durumGostergesi: success", won);
			// Heading 2 on stage 1 saves level0 as 260 and stars0 as 2, and sets playerLevel to 1.
			Assert.Equal(new[] { 1, 260, 2 }, new[] { PlayerPrefs.GetInt("playerLevel"), PlayerPrefs.GetInt("level0"), PlayerPrefs.GetInt("stars0") });
			Assert.Contains("text puanUp: Health +100", Play.Type("frames 30", "show"));
			// After 30 frames the health bonus is on screen; 600 more frames end the count-up on
			// the high score.
			string counted = Play.Type("frames 600", "show");
			Assert.Contains("text puanUp: High Score", counted);
			Assert.Contains("text puanDown: 262", counted);
			Assert.Contains("image star2", counted);
			Assert.DoesNotContain("image star3", counted);
			Assert.Contains("playerCar: sound/highscore", counted);
		}

		[Fact]
		public void DrivingThroughTheGoalAndStoppingElsewhereIsNoPark()
		{
			Play.Drive(0);
			Vector3 goal = GameObject.Find("goal").transform.position;
			Play.Type("touch 1 1140 100", "frames 20");
			// The car passes over the goal with gas held, then is moved off and braked, so where
			// it stops should decide the park, not the pass.
			Play.Place(goal.x, goal.z, 0);
			Play.Type("frames 3", "release 1");
			Play.Place(129.5f, 66, 0);
			string stopped = Play.Type("touch 2 950 100", "frames 60", "release 2", "frames 30", "show");
			Assert.Equal(0, Play.Car.hiz);
			Assert.DoesNotContain("image durumGostergesi: success", stopped);
		}

		[Fact]
		public void ParkingPointsFollowTheHeadingAndALowerScoreKeepsTheBest()
		{
			Park(92);
			// Heading 92 gives 60 parking points, and heading 184 on the replay gives 20.
			Assert.Equal(60, Play.Car.pParking);
			PlayerPrefs.SetInt("level0", 270);
			PlayerPrefs.SetInt("stars0", 3);
			Park(184, true);
			Assert.Equal(20, Play.Car.pParking);
			// The replay scores under the stored 270 and three stars, so both stay and highScore
			// is false.
			Assert.False(Play.Car.highScore);
			Assert.Equal(270, PlayerPrefs.GetInt("level0"));
			Assert.Equal(3, PlayerPrefs.GetInt("stars0"));
		}

		[Fact]
		public void TimeBonusFollowsTheStageTableAndStarsTheTotal()
		{
			// Stage 13 (index 12) divides the time left by 0.5: 30 % left gives 60 points.
			Play.Drive(12);
			Play.Get<timerController>("timerDisplay").timerLeft = Play.Get<timerController>("timerDisplay").timer * 0.3f;
			Play.Park(0);
			Assert.InRange(Play.Car.pTime, 57, 60);
			Assert.Equal(13, PlayerPrefs.GetInt("playerLevel"));
			Assert.Equal(2, PlayerPrefs.GetInt("stars12"));
			// Replaying a lower stage does not take the unlocked stage back.
			Play.Type("press home goHome", "frames 2");
			for (int i = 0; i < 13; i++) Play.Type("press levelHolder PreviousLevel");
			Play.Type("press levelHolder StartRace", "frames 2");
			Play.Go();
			Play.Park(0);
			Assert.Equal(13, PlayerPrefs.GetInt("playerLevel"));
			Assert.Equal(3, PlayerPrefs.GetInt("stars0"));
		}

		[Fact]
		public void BonusStageWinUnlocksNothingFurther()
		{
			Play.Drive(50);
			Assert.Contains("image durumGostergesi: success", Play.Park(0));
			Assert.Equal(50, PlayerPrefs.GetInt("playerLevel"));
		}

		[Fact]
		public void SpeedGoalNeedsTheSpeedForItsSeconds()
		{
			Play.Drive(2);
			Play.Place(136, 58, 270);
			Play.Type("touch 1 1140 100", "frames 40", "release 1");
			string counting = "";
			// Up to 120 rounds of one gas frame and seven without, stopping once puanAnim is set;
			// only round 21 adds a show, after 208 frames counting the first 40.
			for (int i = 0; i < 120 && !Play.Car.puanAnim; i++)
				counting += Play.Type("touch 1 1140 100", "frames 1", "release 1", "frames 7", i == 20 ? "show" : "#");
			Assert.Contains("text goalSec: 12.", counting);
			Assert.True(Play.Car.puanAnim);
			Assert.Equal(100, Play.Car.pParking);
			Assert.Equal(3, PlayerPrefs.GetInt("playerLevel"));
		}

		[Fact]
		public void CrashGoalNeedsAParkedCarOverTheSpeed()
		{
			Play.Drive(5);
			GameObject target = Engine.Objects.First(c => c.name == "objectCar" && c.transform.position.z == 66);
			Play.Place(target.transform.position.x, 61.7f, 0);
			// This short run-up costs health without meeting the goal; the run from z 54 hits
			// faster and does.
			Play.Type("touch 1 1140 100", "frames 35", "release 1");
			Assert.False(Play.Car.puanAnim);
			Assert.True(Play.Car.health < 100);
			Play.Place(target.transform.position.x, 54, 0);
			Play.Type("touch 1 1140 100", "frames 160", "release 1");
			Assert.True(Play.Car.puanAnim);
			Assert.Equal(0, Play.Car.hiz);
			Assert.Equal(6, PlayerPrefs.GetInt("playerLevel"));
		}
	}
}
