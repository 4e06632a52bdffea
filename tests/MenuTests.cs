/*
 * Builds the main menu before each test, presses its buttons by sending their messages to Menu,
 * and checks printed lines, saved flags, which objects can be found and where the mode tiles
 * stand. Timed steps are checked with waits just short of and just past the expected moment.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Play {
	static readonly string[] buttons = { "play", "exit", "more", "weapons" };

	public MenuTests() => Load(0);

	static float Y(string name) => Find(name).transform.localPosition.y;

	static float[] Panel => new[] { Y("VsPolice"), Y("Rio"), Y("Survival") };

	[Fact]
	public void OpeningStartsTheAdsAndFlipsTheFlagOnEachLoad() {
		Assert.Contains("EtceteraAndroid: init text to speech\nChartboost: init\n", Printed);
		Assert.Equal(1, PlayerPrefs.GetInt("LevelFlagsss"));
		// Both values are spoiled before reloading to show that the menu sets them again; a
		// timeScale left at 0 would make Engine.Frame add no time, which would stall every later
		// wait.
		Time.timeScale = 0;
		Screen.sleepTimeout = 0;
		Load(0);
		Assert.Equal(0, PlayerPrefs.GetInt("LevelFlagsss"));
		Assert.Null(Find("Exit_Dialog"));
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
	}

	[Fact]
	public void PlayKillsTheMenuEnemyThenLoadsLevelSelection() {
		Run("send Menu buttonClick", "wait 0.34");
		Assert.Contains("MenuPlayer attack = True\n", Printed);
		Assert.DoesNotContain("BloodSplat", Printed);
		Run("wait 0.02");
		// MenuEnemy stands at (2, 0, 0), so the splat appears three units above it, between 0.34
		// and 0.36 s of waiting.
		Assert.Contains("Instantiate BloodSplat(Clone) at (2, 3, 0)\nMenuEnemy trigger dead\nMenuPlayer attack = False\n", Printed);
		Run("wait 2.6");
		// LoadLevel only sets Engine.next; the load happens at the end of a frame, between 2.96
		// and 3.06 s of waiting.
		Assert.Equal(0, Application.loadedLevel);
		Run("wait 0.1");
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void EscapeOrExitGameShowsTheExitDialogNoHidesItYesQuits() {
		// The second Escape is still in heldBefore from the frame before, so it is not a new
		// press.
		Run("key Escape", "key Escape");
		Assert.Equal(1, PlayerPrefs.GetInt("LevelFlag"));
		Run("send Menu ExitNOButton");
		Assert.Null(Find("Exit_Dialog"));
		Run("send Menu ExitGame");
		Assert.Equal(0, PlayerPrefs.GetInt("LevelFlag"));
		Assert.NotNull(Find("Exit_Dialog"));
		Run("send Menu ExitYesButton");
		Assert.True(Engine.quit);
		// quit is static, so it is cleared for the tests that follow.
		Engine.quit = false;
	}

	[Fact]
	public void MoreAppsAndRateUsOpenTheStorePages() {
		Run("send Menu MoreBut", "send Menu RateUs");
		Assert.Contains("OpenURL https://play.google.com/store/apps/developer?id=", Printed);
		Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=" + AdsTest._AppPackage + "\n", Printed);
	}

	[Fact]
	public void WeaponsAndSurvivalLoadTheirScenes() {
		Run("send Menu weaponsButton");
		Assert.Equal(2, Application.loadedLevel);
		Assert.Empty(Engine.objects);
		Load(0);
		Run("send Menu Survival");
		Assert.Contains("Show Loading\n", Printed);
		Assert.Equal(3, Application.loadedLevel);
	}

	[Fact]
	public void ModePanelHidesTheMenuButtonsUntilItCloses() {
		Run("send Menu ActiveSen");
		Assert.NotNull(Find("SenLoad"));
		Assert.All(buttons, name => Assert.Null(Find(name)));
		Run("send Menu ActiveSenBack", "wait 0.1");
		Assert.Null(Find("SenLoad"));
		Assert.Null(Find("play"));
		Run("wait 0.1");
		Assert.All(buttons, name => Assert.NotNull(Find(name)));
		Run("send Menu ActiveSenBack2");
		Assert.Contains("AdMob: load interstitial False\n", Printed);
	}

	[Fact]
	public void StartTweenSlidesThePanelUpAfterATenthAndBackSlidesItDown() {
		Run("send Menu ActiveSen", "send Menu StartTween");
		// MoveBy only schedules the move, so right after StartTween the tile is still at -1080.
		Assert.Equal(-1080, Y("VsPolice"));
		Run("wait 0.1");
		Assert.Equal(new[] { 0f, 0f, 0f }, Panel);
		Run("send Menu ActiveSenBack2", "wait 0.1");
		Assert.Equal(new[] { -1080f, -1080f, -1080f }, Panel);
	}

	[Fact]
	public void RestPosPutsThePanelWhereItStood() {
		Run("send Menu ActiveSen", "send Menu StartTween", "wait 0.2", "send Menu RestPos");
		Assert.Equal(new[] { -1080f, -1080f, -1080f }, Panel);
	}

	[Fact]
	public void PolicePanelsShowAndHide() {
		Run("send Menu StartPoliceTween", "send Menu StartMateTween");
		Assert.NotNull(Find("PolicePanel"));
		Assert.NotNull(Find("MatesPanel"));
		Run("send Menu StartPoliceTweenBack", "send Menu StartMateTweenBack");
		Assert.Null(Find("PolicePanel"));
		Assert.Null(Find("MatesPanel"));
	}

	[Fact]
	public void OpenLevelShowsLoadingAndLoadsThatBuildIndex() {
		Load(1);
		Run("send LevelSelection OpenLevel 5");
		// Index 5 is named Level5 by Scenes.Register and built by Fight, which is why the Player
		// is there.
		Assert.Contains("Show loading\nLoadLevel 5 Level5\n", Printed);
		Assert.Equal(5, Application.loadedLevel);
		Assert.NotNull(Find("Player"));
	}
}
