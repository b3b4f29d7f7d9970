/*
 * Plays whole levels as their scenes lay them out and checks what follows from play. It covers the
 * diamond counter and win sound, the load of the next scene, and the interstitial and analytics
 * lines found in Printed. It also covers progress saved through ES2 and read back by the start
 * screen, the Restart and Home buttons, the rate prompt and the level banner. Some tests Open a
 * level twice without NewRun to see what carries over.
 */
using AppodealAds.Unity.Api;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Play;

// A level as the start lays it out: the counter, the level's end, saved progress, the menu and
// the rate prompt.
public class LevelTests : Play
{
	// From the start: the first diamond on the right, then the second above the right edge.
	static void CollectBoth()
	{
		Command("right");
		Command("press Tap");
		Command("right");
		Command("up");
		Command("press Tap");
	}

	[Fact]
	public void LastDiamondEndsTheLevelAndOpensTheNext()
	{
		Open("Stage_1_L2");
		Assert.Equal("0/2", Get<UILabel>("Count").text);
		Command("right");
		Command("press Tap");
		Assert.Equal("1/2", Get<UILabel>("Count").text);
		Command("right");
		Command("up");
		Command("press Tap");
		Assert.Equal("2/2", Get<UILabel>("Count").text);
		Assert.StartsWith("Win_", Get<AudioSource>("Count").clip.name);
		Assert.StartsWith("Done_", Get<UISprite>("Character_2").spriteName);
		// A second of frames lets the win finish and the next scene load; within a frame the stub
		// holds a load back until the frame ends.
		Engine.Run(1);
		Assert.Equal("Stage_1_L3", SceneManager.GetActiveScene().name);
		Assert.Contains("Appodeal: interstitial shown", Printed);
	}

	[Fact]
	public void LevelEndShowsNoInterstitialInTheListedScenes()
	{
		Open("Stage_1_L1");
		CollectBoth();
		Engine.Run(1);
		Assert.Equal("Stage_1_L2", SceneManager.GetActiveScene().name);
		Assert.DoesNotContain("Appodeal: interstitial shown", Printed);
	}

	[Fact]
	public void EnteringALevelUnlocksItForLaterRuns()
	{
		// Entering stores true under the scene's name; the start screen then shows S1_L3 open,
		// S1_L4 shut and S2_L1 open.
		Open("Stage_1_L3");
		Assert.True(ES2.Load<bool>("Stage_1_L3"));
		NewRun();
		Open("StartScreen");
		var levels = GameObject.FindGameObjectWithTag("Levelmanager").GetComponent<LevelSManager>();
		Assert.True(levels.S1_L3);
		Assert.False(levels.S1_L4);
		Assert.True(levels.S2_L1);
	}

	[Fact]
	public void RestartReopensTheLevelAndHomeTheStartScreen()
	{
		Open("Stage_1_L2");
		Command("up");
		Command("press Restart");
		Engine.Run(0.5f);
		Assert.Equal("Stage_1_L2", SceneManager.GetActiveScene().name);
		Assert.Equal(-394, Where("Character_1").x, 1);
		Assert.Equal(0, Where("Character_1").y, 1);
		// No Run follows Home, so the start screen must be active once Command returns.
		Command("press Home");
		Assert.Equal("StartScreen", SceneManager.GetActiveScene().name);
	}

	[Fact]
	public void RatingHidesThePromptForGood()
	{
		Open("Stage_1_L2");
		Engine.Run(1);
		Assert.Equal(-58, Where("RateApp").y, 1);
		Get<TriggerColl>("Character_1").enabled = false;
		Command("press Rate");
		// The stub's OpenURL only prints, so the store link is looked for in Printed.
		Assert.Contains("OpenURL market://", Printed);
		Assert.Equal(-951, Where("RateApp").y, 1);
		Assert.True(Get<TriggerColl>("Character_1").enabled);
		Open("Stage_1_L2");
		Engine.Run(1);
		Assert.Equal(-951, Where("RateApp").y, 1);
	}

	[Fact]
	public void ClosingThePromptIsNotRemembered()
	{
		Open("Stage_1_L2");
		Engine.Run(1);
		Get<TriggerColl>("Character_1").enabled = false;
		Command("press Close");
		Assert.Equal(-951, Where("RateApp").y, 1);
		Assert.True(Get<TriggerColl>("Character_1").enabled);
		// After Close the prompt returns to -58 on the next opening.
		Open("Stage_1_L2");
		Engine.Run(1);
		Assert.Equal(-58, Where("RateApp").y, 1);
	}

	[Fact]
	public void LevelBannerSlidesInAndOutAndTheCounterGlints()
	{
		Open("Stage_1_L2");
		Engine.Run(0.5f);
		Assert.Equal(470, Where("LevelN").y, 1);
		Assert.Equal(0, Get<UISprite>("DC_Shadow").alpha, 2);
		Engine.Run(3.2f);
		Assert.Equal(680, Where("LevelN").y, 1);
	}

	[Fact]
	public void LevelLogsTheGameMenuScreen()
	{
		Open("Stage_1_L2");
		// Exactly one match: the screen is logged once per opening.
		Assert.Single(Regex.Matches(Printed, "Analytics: screen Game Menu"));
	}

	[Fact]
	public void RestartShowsTheInterstitialOutsideTheFirstLevels()
	{
		Open("Stage_1_L1");
		Command("press Restart");
		Assert.DoesNotContain("interstitial shown", Printed);
		Open("Stage_1_L2");
		Command("press Restart");
		Assert.Contains("Appodeal: interstitial shown", Printed);
	}
}
