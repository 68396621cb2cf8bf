/*
 * Tests of the main menu, reached from the logo scene: stage selection, the bonus-stage cap, back
 * navigation, starting a race, the garage and purchases, and the star balance. Each test resets
 * through Play.Start or Play.Menu, which clear PlayerPrefs. It then types host commands and checks
 * the printed output, animator states, named components and PlayerPrefs. The "frames 200" step
 * carries the game from the logo to the menu, so PlayerPrefs set before it are what the menu
 * reads.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
	public class MenuTests
	{
		[Fact]
		public void StageSelectStepsThroughUnlockedStagesWithTheirStars()
		{
			Play.Start();
			// Stage indices start at 0: playerLevel 3 is shown as Stage 4, and stars1 holds the
			// stars of Stage 2.
			PlayerPrefs.SetInt("playerLevel", 3);
			PlayerPrefs.SetInt("stars1", 2);
			Assert.Contains("text levelDisplay: Stage 4", Play.Type("frames 200", "show"));
			// Two PreviousLevel presses go from index 3 to 1, and its stars1 value of 2 shows star
			// images up to star2 but not star3.
			string back = Play.Type("press levelHolder PreviousLevel", "press levelHolder PreviousLevel", "show");
			Assert.Contains("text levelDisplay: Stage 2", back);
			Assert.Contains("image star2", back);
			Assert.DoesNotContain("image star3", back);
			// Four NextLevel presses from index 1 end on a locked index past playerLevel: an empty
			// label, a lock, no stars, and getLevel reports 4.
			string locked = Play.Type("press levelHolder NextLevel", "press levelHolder NextLevel", "press levelHolder NextLevel", "press levelHolder NextLevel", "show");
			Assert.Contains("text levelDisplay: \n", locked);
			Assert.Contains("image lock: lock", locked);
			Assert.DoesNotContain("image star1", locked);
			Assert.Equal(4, Play.Get<MenuScript>("levelHolder").getLevel());
			// Closing the stage list goes back to the highest unlocked stage.
			string closed = Play.Type("press levelHolder bittiTrue", "key Escape", "frames 1", "show");
			Assert.Contains("text levelDisplay: Stage 4", closed);
			Assert.DoesNotContain("image lock", closed);
			Assert.Contains("quit", Play.Type("press levelHolder QuitGame"));
		}

		[Fact]
		public void StageIndexFiftyAndAboveIsTheBonusStageAndIsWrittenBack()
		{
			// A playerLevel of 57 shows Bonus Stages, and 50 is stored back in PlayerPrefs.
			Play.Menu(57);
			Assert.Contains("text levelDisplay: Bonus Stages", Play.Type("show"));
			Assert.Equal(50, PlayerPrefs.GetInt("playerLevel"));
		}

		[Fact]
		public void BackLeavesTheReadyAndInfoScreensOnly()
		{
			Play.Menu();
			Animator anim = Play.Get<Animator>("levelHolder");
			Play.Type("press levelHolder SetTrigger 1", "frames 1");
			Assert.True(anim.GetCurrentAnimatorStateInfo(0).IsName("ready"));
			Play.Type("press levelHolder setTrig4", "frames 1");
			Assert.True(anim.GetCurrentAnimatorStateInfo(0).IsName("menu"));
			// Back in the menu, trigger 4 is not set again.
			Play.Type("press levelHolder setTrig4", "press levelHolder SetTrigger 5", "frames 2");
			Assert.True(anim.GetCurrentAnimatorStateInfo(0).IsName("csInfo"));
			Play.Type("key Escape", "frames 1");
			Assert.False(anim.GetCurrentAnimatorStateInfo(0).IsName("csInfo"));
		}

		[Fact]
		public void StartRaceLoadsTheChosenStageAndTheMenuHolderGoesBackHome()
		{
			Play.Menu(2);
			// Index 2 back to 1 is Stage 2: the scene loaded is still level0, and the index
			// reaches the header and the parkingLot controller as currentLevel 1.
			string race = Play.Type("press levelHolder PreviousLevel", "press levelHolder StartRace", "frames 2", "show");
			Assert.Contains("levelHolder: sound/go", race);
			Assert.Contains("scene level0", race);
			Assert.Contains("text header: Task of Stage 2", race);
			Assert.Equal(1, Play.Get<levelController>("parkingLot").currentLevel);
			// Task screen closed, Escape, then goHome loads scene 0, where show lists levelHolder
			// once although it was carried into the race.
			string home = Play.Type("press taskScreen makeTrue", "key Escape", "frames 1", "press home goHome", "frames 2", "show");
			Assert.Contains("scene 0", home);
			Assert.Contains("levelHolder x1", home);
		}

		[Fact]
		public void GarageOpensOnTheSavedCarAndBrowsesByButtonsAndSwipes()
		{
			Play.Start();
			PlayerPrefs.SetInt("currCar", 1);
			PlayerPrefs.SetInt("car2", 1);
			Play.Type("frames 200");
			Animator anim = Play.Get<Animator>("levelHolder");
			Assert.True(anim.GetCurrentAnimatorStateInfo(0).IsName("car1"));
			string car1 = Play.Type("show");
			// Index 1 is the saved, owned car and offers pick; index 2 follows an owned car and
			// offers buy; index 3 follows an unowned one and shows a lock.
			Assert.Contains("text cost: 8", car1);
			Assert.Contains("image buyIcon: pick", car1);
			Assert.Contains("image buyIcon: buy", Play.Type("press levelHolder nextGarage", "frames 2", "show"));
			Assert.Contains("image buyIcon: lock", Play.Type("press levelHolder nextGarage", "frames 2", "show"));
			// A finger moved up 3 px in a frame (180 px/s) is a swipe to the next car.
			Play.Type("touch 1 600 300", "frames 1", "touch 1 600 303", "frames 1", "release 1", "frames 1");
			Assert.Equal(4, anim.GetInteger("araba"));
			// A 1 px move in a frame is 60 px/s, too slow for a swipe, so araba stays 4.
			Play.Type("touch 1 600 300", "frames 1", "touch 1 600 301", "frames 1", "release 1", "frames 1");
			Assert.Equal(4, anim.GetInteger("araba"));
			// Five backGarage presses and a downward 3 px swipe end at araba -1 in the menu state;
			// currCar then returns to car1.
			for (int i = 0; i < 5; i++) Play.Type("press levelHolder backGarage");
			Play.Type("frames 1", "touch 1 600 300", "frames 1", "touch 1 600 297", "frames 1", "release 1", "frames 1");
			Assert.Equal(-1, anim.GetInteger("araba"));
			Assert.True(anim.GetCurrentAnimatorStateInfo(0).IsName("menu"));
			Play.Type("press levelHolder currCar", "frames 1");
			Assert.True(anim.GetCurrentAnimatorStateInfo(0).IsName("car1"));
		}

		[Fact]
		public void CarStateFillsTheInfoAndEasesTheBarsWithTheirColours()
		{
			Play.Menu();
			Play.Type("press levelHolder nextGarage", "frames 1");
			Assert.Equal("+2 s time", Play.Get<Text>("extras").text);
			Play.Type("frames 100");
			Scrollbar speed = Play.Get<Scrollbar>("speed");
			Assert.Equal(0.4f, speed.size, 2);
			Assert.Equal(0.35f, Play.Get<Scrollbar>("brake").size, 2);
			// Red to yellow below half, yellow to green above.
			Assert.Equal(1, speed.colors.normalColor.r);
			// Below half, green rises with the size: 0.4 / 0.5 gives 0.8, with red held at 1.
			Assert.Equal(0.8f, speed.colors.normalColor.g, 1);
			Play.Type("press levelHolder nextGarage", "press levelHolder nextGarage", "press levelHolder nextGarage", "press levelHolder nextGarage", "frames 120");
			Assert.Equal(0.8f, speed.size, 2);
			// Index 5 has speed 0.8; above half, red falls, and (1 - 0.8) / 0.5 gives 0.4, with
			// green held at 1.
			Assert.Equal(0.4f, speed.colors.normalColor.r, 1);
			Assert.Equal(1, speed.colors.normalColor.g);
		}

		[Fact]
		public void ColourButtonsChangeOnlyThePreview()
		{
			Play.Menu();
			Play.Type("press levelHolder renk3True");
			// renk3True changes only the car1 preview; the currCar image and the renk pref keep
			// their values.
			Assert.Equal("cars/2", Play.Get<RawImage>("car1").texture.name);
			Assert.Equal("cars/0", Play.Get<RawImage>("currCar").texture.name);
			Assert.Equal(0, PlayerPrefs.GetInt("renk"));
		}

		[Fact]
		public void BuyCarNeedsTheStarPriceAndThePreviousCar()
		{
			Play.Menu();
			Play.Type("press levelHolder nextGarage", "frames 1", "press levelHolder BuyCar");
			Assert.Equal(0, PlayerPrefs.GetInt("car2"));
			Assert.Equal(1, Play.Get<Animator>("levelHolder").GetInteger("araba"));

			Play.Start();
			PlayerPrefs.SetInt("playerLevel", 3);
			for (int i = 0; i < 3; i++) PlayerPrefs.SetInt("stars" + i, 3);
			// Three stages at 3 stars give 9, enough for index 1's price of 8. BuyCar stores the
			// car, colour, bonuses and ownership, then returns to araba -1.
			Play.Type("frames 200", "press levelHolder nextGarage", "frames 1", "press levelHolder renk2True", "press levelHolder BuyCar", "frames 1");
			Assert.Equal(new[] { 1, 1, 2, 0, 1 }, new[] { PlayerPrefs.GetInt("currCar"), PlayerPrefs.GetInt("renk"), PlayerPrefs.GetInt("bonusZaman"), PlayerPrefs.GetInt("bonusCan"), PlayerPrefs.GetInt("car2") });
			Assert.Equal(-1, Play.Get<Animator>("levelHolder").GetInteger("araba"));
			Assert.Equal("cars/4", Play.Get<RawImage>("currCar").texture.name);
			// The balance is the stars earned less the prices of the cars owned.
			Assert.Contains("text stars: 1", Play.Type("frames 1", "show"));
			// The race uses the bought car: the body wears cars/4, and the timer starts at the
			// stage time plus bonusZaman's 2 s.
			Play.Type("press levelHolder StartRace", "frames 3");
			Assert.Equal("cars/4", GameObject.Find("body").GetComponent<Renderer>().material.mainTexture.name);
			Assert.Equal(Play.Get<levelController>("parkingLot").getTime() + 2, Play.Get<timerController>("timerDisplay").timer);
		}

		[Fact]
		public void StarBalanceSumsUnlockedStagesLessOwnedCars()
		{
			Play.Start();
			PlayerPrefs.SetInt("playerLevel", 2);
			PlayerPrefs.SetInt("level0", 150);
			PlayerPrefs.SetInt("level1", 120);
			PlayerPrefs.SetInt("level2", 999);
			PlayerPrefs.SetInt("stars0", 3);
			PlayerPrefs.SetInt("stars1", 2);
			PlayerPrefs.SetInt("stars2", 3);
			PlayerPrefs.SetInt("car3", 1);
			Play.Type("frames 200");
			// puan sums level0 and level1 to 270, leaving out level2 at playerLevel itself; car1
			// reads 1 although the test never sets it.
			Assert.Equal(new[] { 270, -5, 1 }, new[] { PlayerPrefs.GetInt("puan"), PlayerPrefs.GetInt("stars"), PlayerPrefs.GetInt("car1") });
		}
	}
}
