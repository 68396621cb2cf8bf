/*
 * Tests of the in-race panels: the countdown with the car's time bonus and bar colours, time's up,
 * pausing by button and by Escape, and the end panel's home, again and next buttons with the
 * stage-50 cap. They also cover the reload when the panel state is left and the interstitial shown
 * on failure.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
	public class PanelTests
	{
		[Fact]
		public void CountdownAddsTheCarBonusColoursTheBarAndEndsInTimesUp()
		{
			Play.Start();
			PlayerPrefs.SetInt("bonusZaman", 4);
			Play.Type("frames 200", "press levelHolder StartRace", "frames 2", "press taskScreen makeTrue", "frames 1");
			timerController timing = Play.Get<timerController>("timerDisplay");
			// bonusZaman 4 gives 46, so stage 0 itself grants 42 s.
			Assert.Equal(46, timing.timer);
			// At 60 frames a second, 23.5 s leave 22.5 of 46 and the bar is yellow; 12 s more
			// leave 10.5 and it is red.
			Play.Type("frames " + (23 * 60 + 30));
			Assert.Equal(Color.yellow, timing.resim.color);
			Play.Type("frames " + (12 * 60));
			Assert.Equal(Color.red, timing.resim.color);
			Assert.DoesNotContain("timeWarning", Play.Type("show"));
			// Another 11 s pass zero: the warning, the interstitial, TIME's UP, timeScale 0 and a
			// disabled next button all come together.
			string warned = Play.Type("frames " + (11 * 60), "show");
			Assert.Contains("timerDisplay: timeWarning", warned);
			Assert.Contains("[ad] interstitial", warned);
			Assert.Contains("text puanUp: TIME's UP", warned);
			Assert.Contains("image durumGostergesi: timesup", warned);
			Assert.Contains("timeScale 0", warned);
			Assert.False(Play.Car.nextButton.interactable);
		}

		[Fact]
		public void PauseByButtonAndByEscapeAndResume()
		{
			Play.Drive(0);
			Play.Type("press timerDisplay pause", "frames 1");
			Assert.Equal(0, Time.timeScale);
			Assert.True(Play.Get<timerController>("timerDisplay").pauseImage.enabled);
			// While paused by the button, Escape opens no panel; a second press of the button
			// resumes.
			Play.Type("key Escape", "frames 1");
			Assert.Null(GameObject.Find("panel"));
			Play.Type("press timerDisplay pause", "frames 1");
			Assert.Equal(1, Time.timeScale);
			string paused = Play.Type("key Escape", "frames 1", "show");
			Assert.Contains("timeScale 0", paused);
			Assert.Contains("text puanUp: PAUSED", paused);
			Assert.Contains("image next: continue", paused);
			Assert.DoesNotContain("image acc_pedali", paused);
			Play.Type("key Escape", "frames 1");
			Assert.Equal(1, Time.timeScale);
			Assert.Null(GameObject.Find("panel"));
			// Continue from the pause panel resumes in place: same scene, pedal back, not paused.
			Play.Type("key Escape", "frames 1", "press next nextLevel", "frames 1");
			Assert.Equal(1, Time.timeScale);
			Assert.False(Play.Car.isPaused);
			Assert.NotNull(GameObject.Find("acc_pedali"));
			Assert.Equal("level0", Application.loadedLevelName);
		}

		[Fact]
		public void EndPanelGoesHomeAgainOrToTheNextStageUpToFifty()
		{
			Play.Drive(0);
			Assert.Contains("scene 0", Play.Type("key Escape", "frames 1", "press home goHome", "frames 1", "show"));
			// Going home from the panel resets timeScale to 1.
			Assert.Equal(1, Time.timeScale);
			Play.Type("press levelHolder StartRace", "frames 2", "press taskScreen makeTrue", "key Escape", "frames 1", "press again againLevel", "frames 2");
			Assert.Contains("text header: Task of Stage 1", Play.Type("show"));
			// Next is pressed on a won stage; after a lost one it can't be pressed.
			Win();
			Play.Type("press next nextLevel", "frames 2");
			Assert.Contains("text header: Task of Stage 2", Play.Type("show"));
			Play.Type("press taskScreen makeTrue", "frames 1");
			// sureBitti ends the stage as lost, so next has no button to press.
			Play.Car.sureBitti();
			Assert.Contains("nothing to press", Play.Type("press next nextLevel"));
			Play.Type("press again againLevel", "frames 2");
			Play.Get<MenuScript>("levelHolder").currentLevel = 50;
			Play.Type("press again againLevel", "frames 2");
			Win();
			Play.Type("press next nextLevel", "frames 2");
			// Next from index 50 stays at 50.
			Assert.Equal(50, Play.Get<MenuScript>("levelHolder").getLevel());
			// The panel's state machine reloads the game when its state is left.
			Play.Type("press taskScreen makeTrue", "key Escape", "frames 1");
			GameObject before = GameObject.Find("playerCar");
			Play.Type("press panel SetTrigger exit", "frames 2");
			Assert.True(before == null);
			Assert.Contains("text task: Park!", Play.Type("show"));
		}

		/// <summary>
		/// Win gives the stage the finish that next needs.
		/// </summary>
		static void Win()
		{
			Play.Go();
			Play.Park(0);
		}

		[Fact]
		public void InterstitialIsLoadedAtStartShownOnFailAndLoadedAgain()
		{
			Play.Drive(0);
			admobreklam ads = Play.Get<admobreklam>("Camera");
			// A negative health fails the stage, and within 2 frames the interstitial is shown.
			Play.Car.health = -1;
			string shown = Play.Type("frames 2");
			Assert.Equal("[ad] interstitial YOUR_INTERSTITIAL_AD_UNIT_ID shown\n", shown);
			// These calls bypass Play.Type, so the console is captured here.
			var output = new System.IO.StringWriter();
			System.Console.SetOut(output);
			ads.ShowInterstitial();
			ads.RequestBanner();
			Assert.Equal("[ad] interstitial YOUR_INTERSTITIAL_AD_UNIT_ID shown\n[ad] banner YOUR_BANNER_AD_UNIT_ID 320x50 shown at Top\n", output.ToString());
		}
	}
}
