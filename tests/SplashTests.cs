/*
 * Checks that the logo scene plays both logo sounds and by frame 200 has loaded the menu showing
 * Stage 1.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
	public class SplashTests
	{
		[Fact]
		public void LogoPlaysCrowThenSlothThenLoadsTheMenu()
		{
			string shown = Play.Start("frames 60", "show", "frames 140", "show");
			Assert.Contains("scene logo", shown);
			Assert.Contains("sounds: logo: sound/crow\n", shown);
			Assert.Contains("sounds: logo: sound/sloth\n", shown);
			Assert.Contains("scene 0", shown);
			Assert.Contains("text levelDisplay: Stage 1", shown);
		}
	}
}
