/*
 * Drives the start screen the way a player would. Each test opens the StartScreen scene, sends
 * text commands such as press and scroll, runs engine time, and then checks positions, alphas,
 * enabled flags, the active scene or the printed output. Flags saved with ES2 before Open decide
 * which cards and levels unlock. Since Play gives each test a fresh engine and its own save
 * folder, no saved progress carries from one test to the next.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Play;

// The start screen as the start lays it out: menus, cards, music, dots, decorations and cameras.
public class StartScreenTests : Play
{
	[Fact]
	public void StageButtonShowsTheCardsAndACardTheLevels()
	{
		Open("StartScreen");
		Command("press Stage");
		Assert.Equal(-100, Where("Stages").y, 1);
		Assert.Equal(0, Get<UISprite>("ThiefLogo").alpha, 2);
		Command("press Card_1");
		Assert.Equal(0, Where("MainLevelS").x, 1);
		Assert.False(Get<UIButton>("Stage").enabled);
		Command("press Settings");
		// Settings slides the level panel back out to x 1997. The card row stays where Stage put
		// it, and the Stage button works again.
		Assert.Equal(1997, Where("MainLevelS").x, 1);
		Assert.Equal(-100, Where("Stages").y, 1);
		Assert.True(Get<UIButton>("Stage").enabled);
	}

	[Fact]
	public void ACardEnablesItsUnlockedLevelsAndAButtonOpensOne()
	{
		// Saves go in before Open so the card reads them when the scene is laid out.
		ES2.Save(true, "Stage_1_L2");
		ES2.Save(true, "Stage_1_L3");
		Open("StartScreen");
		Command("press Stage");
		Command("press Card_1");
		Assert.True(Get<UIButton>("S1_L2_O").enabled);
		Assert.True(Get<UIButton>("S1_L3_O").enabled);
		Assert.False(Get<UIButton>("S1_L4_O").enabled);
		Assert.Equal(0.2f, Get<UISprite>("S1_L4_O").alpha);
		Assert.Equal("- 7", Get<UILabel>("CardCount1").text);
		Command("press S1_L3_O");
		Assert.Equal("Stage_1_L3", SceneManager.GetActiveScene().name);
		// Saving Stage_1_L16 finishes stage 1 and unlocks Card_2. The same S1_L1_O button then
		// opens Stage_2_L1, so the card pressed last picks the stage the level buttons lead to.
		ES2.Save(true, "Stage_1_L16");
		Open("StartScreen");
		Command("press Stage");
		Command("press Card_2");
		Command("press S1_L1_O");
		Assert.Equal("Stage_2_L1", SceneManager.GetActiveScene().name);
	}

	[Fact]
	public void LaterCardsStayLockedUntilTheStageBeforeIsDone()
	{
		Open("StartScreen");
		Command("press Stage");
		Assert.False(Get<UIButton>("Card_2").enabled);
		Assert.NotNull(GameObject.Find("Lock_2"));
		Assert.False(Get<UIButton>("Card_3").enabled);
		ES2.Save(true, "Stage_1_L16");
		Open("StartScreen");
		Command("press Stage");
		Assert.True(Get<UIButton>("Card_2").enabled);
		Assert.Null(GameObject.Find("Lock_2"));
		Assert.False(Get<UIButton>("Card_3").enabled);
		// Card_3 opens only once the last level of stage 2 is saved, and its lock object is then
		// gone.
		ES2.Save(true, "Stage_2_L16");
		Open("StartScreen");
		Command("press Stage");
		Assert.True(Get<UIButton>("Card_3").enabled);
		Assert.Null(GameObject.Find("Lock_3"));
	}

	[Fact]
	public void MusicLivesOnAcrossScenesAndFadesInLevels()
	{
		Open("StartScreen");
		var music = Get<BAckg_Sound>("Music");
		Command("press S1_L1_O");
		Engine.Run(1);
		// Unity's bool conversion of a component is false once it is destroyed, so this checks the
		// music survived the scene change.
		Assert.True(music);
		Assert.InRange(music.AudioBackground.volume, 0.1f, 0.5f);
		float faded = music.AudioBackground.volume;
		// The rename means any "Music" found after reopening must be the new screen's copy, which
		// the check below expects to be gone.
		music.gameObject.name = "First Music";
		Open("StartScreen");
		Engine.Run(1);
		Assert.Null(GameObject.Find("Music"));
		Assert.True(music.AudioBackground.volume > faded);
	}

	[Fact]
	public void ScrollLightsThePageDots()
	{
		Open("StartScreen");
		// At 0.8 the second dot lights (0.9) and the first dims (0.2). At 0.5 the second stays
		// lit, so halfway still counts as page two.
		Command("scroll 0.8");
		Assert.Equal(0.9f, Get<UISprite>("Point_2").alpha);
		Assert.Equal(0.2f, Get<UISprite>("Point_1").alpha);
		Command("scroll 0.5");
		Assert.Equal(0.9f, Get<UISprite>("Point_2").alpha);
		Command("scroll 0.2");
		Assert.Equal(0.9f, Get<UISprite>("Point_1").alpha);
		Assert.Equal(0.2f, Get<UISprite>("Point_2").alpha);
	}

	[Fact]
	public void DiamondAndStarsTurnAndShrinkAndTheCameraTilts()
	{
		Open("StartScreen");
		Engine.Run(0.5f);
		Assert.Equal(0, GameObject.Find("StartDiamond").transform.localScale.x, 2);
		Assert.NotEqual(0, GameObject.Find("StartDiamond").transform.localEulerAngles.z);
		foreach (var star in new[] { "Star_1", "Star_2", "Star_3" })
		{
			Assert.Equal(0, GameObject.Find(star).transform.localScale.x, 2);
			Assert.NotEqual(0, GameObject.Find(star).transform.localEulerAngles.z);
		}
		// Ten seconds in half-second steps. localEulerAngles wraps negatives, so a tilt of -15
		// degrees reads 345, which makes the allowed range -15 to 45.
		for (int i = 0; i < 20; i++)
		{
			float tilt = GameObject.Find("Camera_1").transform.localEulerAngles.z;
			Assert.True(tilt <= 45.01f || tilt >= 344.99f, "tilt " + tilt);
			Engine.Run(0.5f);
		}
	}

	[Fact]
	public void StartScreenLogsTheMainMenuScreen()
	{
		Open("StartScreen");
		// The screen must be logged exactly once per opening.
		Assert.Single(Regex.Matches(Printed, "Analytics: screen Main Menu"));
	}

	[Fact]
	public void CamerasFitTheScreenAndTheMarkers()
	{
		Open("StartScreen");
		Assert.Equal(16f / 9f, Camera.main.aspect, 4);
		var viewport = Get<Camera>("Viewport Camera");
		Assert.Equal(0.25f, viewport.rect.x, 3);
		Assert.Equal(0.25f, viewport.rect.y, 3);
		Assert.Equal(0.5f, viewport.rect.width, 3);
		Assert.Equal(0.5f, viewport.orthographicSize, 3);
		Assert.True(viewport.enabled);
		// Hiding the TopLeft marker turns the viewport camera off after one frame.
		GameObject.Find("TopLeft").SetActive(false);
		Engine.Frame();
		Assert.False(viewport.enabled);
	}
}
