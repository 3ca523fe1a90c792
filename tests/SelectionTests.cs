/*
 * Drives the mode-selection, level-selection, in-app shop and tutorial slideshow scenes through
 * the shared GameTest harness. Each test opens a scene with Engine.Open, steps frames or runs
 * seconds so start-up and timed work can happen, then calls the scene's manager and checks object
 * visibility, PlayerPrefs and the loaded scene name. Each Open helper steps one frame before
 * fetching the manager, so that its start-up code has already run. Prefs and static game-manager
 * fields written before an open are the inputs the managers read, so within a test they must be
 * set before the scene that reads them is opened.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ModeSelectionTests : GameTest
{
	ModeSelectionManager Open()
	{
		Engine.Open("ModeSelection");
		Engine.Step();
		return Script<ModeSelectionManager>();
	}

	[Fact]
	public void EndlessAnimationPlaysUntilTheTutorialIsPlayedAndLevelSelectionWaitsForIt()
	{
		var modes = Open();
		// With no tutorial pref set, the endless button keeps animating and the request for level
		// selection is refused: the alert shows, is gone by 2.1 seconds, and the scene stays put.
		Assert.True(modes.endless.IsPlaying("EndlessButtonAnim"));
		Assert.True(Logged("ShowBannerAtTop"));
		modes.LoadLevelSelection();
		Assert.True(modes.alert_dialogue.activeSelf);
		Engine.Run(2.1f);
		Assert.False(modes.alert_dialogue.activeSelf);
		Assert.Equal("ModeSelection", Application.loadedLevelName);

		// A tutorial value of 4 stops the animation and allows level selection; gameToMenu_admob
		// is set to 1 so the load can be seen writing it back to 0.
		PlayerPrefs.SetInt("tutorial", 4);
		PlayerPrefs.SetInt("gameToMenu_admob", 1);
		modes = Open();
		Assert.False(modes.endless.IsPlaying("EndlessButtonAnim"));
		modes.LoadLevelSelection();
		// Two frames pass before the loading text reads 10%, and the new scene is in place by 0.4
		// seconds.
		Engine.Step();
		Engine.Step();
		Assert.Equal("10%", modes.LoadingText.text);
		Engine.Run(0.4f);
		Assert.Equal("LevelSelection", Application.loadedLevelName);
		Assert.Equal(0, PlayerPrefs.GetInt("gameToMenu_admob"));
	}

	[Fact]
	public void EndlessModeShowsTheTemporaryBackgroundOnlyTheFirstTime()
	{
		var modes = Open();
		// The first endless load writes FIRST_TIME_2 as 1 and shows the temporary background; on
		// the second open that saved value keeps the background hidden.
		modes.LoadEndlessMode();
		Assert.True(modes.TempLoadingBackground.activeSelf && modes.LoadingObjects.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("FIRST_TIME_2"));
		Engine.Run(0.4f);
		Assert.Equal("EndlessMode", Application.loadedLevelName);
		modes = Open();
		modes.LoadEndlessMode();
		Assert.False(modes.TempLoadingBackground.activeSelf);
		Open().LoadTutorialLevel();
		Engine.Run(0.4f);
		Assert.Equal("Level_Tutorial", Application.loadedLevelName);
	}

	[Fact]
	public void BackKeyLoadsTheStoreAndLoadMenuTheMenu()
	{
		Open();
		// Escape from mode selection goes to the store, not back to the menu.
		Key(KeyCode.Escape);
		Engine.Run(0.4f);
		Assert.Equal("Store", Application.loadedLevelName);
		Open().LoadMenu();
		Engine.Run(0.4f);
		Assert.Equal("Menu", Application.loadedLevelName);
	}
}

public class LevelSelectionTests : GameTest
{
	LevelSelectionManagerNew Open()
	{
		Engine.Open("LevelSelection");
		Engine.Step();
		return Script<LevelSelectionManagerNew>();
	}

	[Fact]
	public void OpensOnTheMissionAfterTheCompletedLevelAndSlidesThere()
	{
		// With no completed level, mission 1 is shown. Setting NextLevel_name to Level3 makes the
		// next open start on mission 3 and empties the name, so a later open would not reuse it.
		Assert.Equal(1, Open().MissionAtDisplay);
		Game_Manager_CS.NextLevel_name = "Level3";
		var levels = Open();
		Assert.Equal(3, levels.MissionAtDisplay);
		Assert.Equal(string.Empty, Game_Manager_CS.NextLevel_name);
		// After two seconds the mission strip has slid left to an x between -2100 and -2000, with
		// y held at -159.
		Engine.Run(2);
		var at = ((RectTransform)levels.MissionObjects.transform).anchoredPosition;
		Assert.InRange(at.x, -2100, -2000);
		Assert.Equal(-159, at.y, 1);
	}

	[Fact]
	public void NavigationShowsNextOnlyForUnlockedMissionsAndNextStepsThroughObjectives()
	{
		// A value of 1 on IS_LEVEL2_LOCKED lets mission 2 show Next; mission 3 has no such pref,
		// so one more move right hides the button.
		PlayerPrefs.SetInt("IS_LEVEL2_LOCKED", 1);
		var levels = Open();
		levels.onRightNavigation();
		Assert.True(levels.NextButton.activeSelf);
		levels.onRightNavigation();
		Assert.False(levels.NextButton.activeSelf);
		levels.onLeftNavigation();
		Assert.Equal(2, levels.MissionAtDisplay);
		Assert.True(levels.NextButton.activeSelf);
		// Next shows the objectives of the mission on display; moving to mission 1 and pressing
		// Next again swaps to its images and hides mission 2's.
		levels.onNextButtonClicked();
		Assert.True(levels.Mission2ObjectiveImages.activeSelf && levels.ShowingObjectives);
		levels.onLeftNavigation();
		levels.onNextButtonClicked();
		Assert.True(levels.Mission1ObjectiveImages.activeSelf && !levels.Mission2ObjectiveImages.activeSelf);
		// The first Escape only closes the objectives and keeps the scene; the second leaves for
		// mode selection.
		Key(KeyCode.Escape);
		Assert.False(levels.Mission1ObjectiveImages.activeSelf || levels.ShowingObjectives);
		Engine.Run(0.4f);
		Assert.Equal("LevelSelection", Application.loadedLevelName);
		Key(KeyCode.Escape);
		Engine.Run(0.4f);
		Assert.Equal("ModeSelection", Application.loadedLevelName);
	}

	[Fact]
	public void PlayLoadsTheMissionsLevelWithOneInterstitialAfterACompletedLevel()
	{
		// isNextLevel marks a level just completed. The first play asks for one interstitial and
		// clears the flag, so the three later loads add none and the count stays at one.
		Game_Manager_CS.isNextLevel = true;
		var levels = Open();
		levels.onPlayButtonClicked();
		Assert.True(levels.TempLoadingBackground.activeSelf && levels.TempLoadingText.activeSelf);
		Engine.Run(0.4f);
		Assert.Equal("Level1", Application.loadedLevelName);
		Assert.Single(Engine.Logs, l => l.Contains("ShowInterstitial"));
		Assert.False(Game_Manager_CS.isNextLevel);
		Open().LoadLevel2();
		Engine.Run(0.4f);
		Assert.Equal("Level2", Application.loadedLevelName);
		Open().LoadLevel3();
		Engine.Run(0.4f);
		Assert.Equal("Level3", Application.loadedLevelName);
		Open().LoadTutorialLevel();
		Engine.Run(0.4f);
		Assert.Equal("Level_Tutorial", Application.loadedLevelName);
		Assert.Single(Engine.Logs, l => l.Contains("ShowInterstitial"));
	}

	[Fact]
	public void MenuStoreAndModeLoadsAndTheClickSoundFollowsSound()
	{
		var levels = Open();
		// With SOUND unset no one-shot audio object appears; once SOUND is 1, a click creates one.
		levels.PlayButtonClickSound();
		Assert.Null(GameObject.Find("One shot audio"));
		PlayerPrefs.SetInt("SOUND", 1);
		levels.PlayButtonClickSound();
		Assert.NotNull(GameObject.Find("One shot audio"));
		levels.LoadStore();
		Engine.Run(0.4f);
		Assert.Equal("Store", Application.loadedLevelName);
		Open().LoadModeSelectionScene();
		Engine.Run(0.4f);
		Assert.Equal("ModeSelection", Application.loadedLevelName);
		Open().LoadMenu();
		Engine.Run(0.4f);
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	[Fact]
	public void LocksFollowTheirPrefsAndTheScrollbarEasesToTheNearestStopScalingMissions()
	{
		// Only level 3's pref is set to 1, and exactly one of the four lock objects ends up
		// hidden.
		PlayerPrefs.SetInt("IS_LEVEL3_LOCKED", 1);
		var levels = Open();
		var locks = levels.ScrollView.content.GetComponentsInChildren<LevelButtonLockUIManager>(true);
		Assert.Equal(new[] { true, false, true, true }, locks.Select(l => l.LockObject.activeSelf));
		var bar = levels.SM.SB;
		// Four seconds let any opening motion settle before the bar is moved by hand.
		Engine.Run(4);
		// Stops lie a quarter apart, so 0.3 eases to the nearest one, 0.25; later, 0.05 eases to 0
		// and 0.9 to 1.
		bar.value = 0.3f;
		Engine.Run(2);
		Assert.Equal(0.25f, bar.value, 2);
		bar.value = 0.05f;
		Engine.Step();
		// One frame after the bar is moved near 0, the first mission is scaled to 1.5; at the far
		// end the fifth child reaches about 2.
		Assert.Equal(1.5f, levels.ScrollView.content.GetChild(0).localScale.x, 2);
		Engine.Run(2);
		Assert.Equal(0, bar.value, 2);
		bar.value = 0.9f;
		Engine.Run(2);
		Assert.Equal(1, bar.value, 2);
		Assert.Equal(2, levels.ScrollView.content.GetChild(4).localScale.x, 1);
	}
}

public class InAppAndTutorialTests : GameTest
{
	[Fact]
	public void InAppShopHidesContinueFromTheMenuAndBackGoesToTheMenuClearingTheFlag()
	{
		// From_Menu set to 1 hides Continue and sends Escape back to the menu. The flag is then
		// read with a default of 1, which shows it was written as 0 rather than removed.
		PlayerPrefs.SetInt("From_Menu", 1);
		Engine.Open("InAppShop");
		Engine.Step();
		var shop = Script<InAppSceneManager>();
		Assert.False(shop.ContinueButton.activeSelf);
		Assert.True(Logged("ShowBannerAtTop"));
		var list = Script<InappSceneFirstTimeAnim>().PanelRect;
		// The shop list starts out flung left, with velocity below -2000 and a position past zero.
		Assert.True(list.velocity.x < -2000 && list.horizontalNormalizedPosition > 0);
		Key(KeyCode.Escape);
		Engine.Step();
		Assert.Equal("10%", shop.LoadingText.text);
		Engine.Run(0.4f);
		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.Equal(0, PlayerPrefs.GetInt("From_Menu", 1));
	}

	[Fact]
	public void InAppShopBackGoesToTheStoreFromAGameAndContinueToLevelSelection()
	{
		// Without From_Menu, Continue shows and back goes to the store.
		Engine.Open("InAppShop");
		Engine.Step();
		Assert.True(Script<InAppSceneManager>().ContinueButton.activeSelf);
		Script<InAppSceneManager>().onBackPresed();
		Engine.Run(0.4f);
		Assert.Equal("Store", Application.loadedLevelName);
		Engine.Open("InAppShop");
		Script<InAppSceneManager>().LoadLevelSelectionScene();
		Engine.Run(0.4f);
		Assert.Equal("LevelSelection", Application.loadedLevelName);
	}

	[Fact]
	public void HintHandHidesAfterItsTimeAndTheAdsButtonShowsOnlyWhileAdsAreOn()
	{
		Engine.Open("InAppShop");
		var hand = Script<InappHandManager>();
		var button = Script<DisableInappBt>();
		// The hand is still active 0.1 seconds before DeactivationTime and gone 0.1 seconds after
		// it.
		Engine.Run(hand.DeactivationTime - 0.1f);
		Assert.True(hand.gameObject.activeSelf);
		Engine.Run(0.2f);
		Assert.False(hand.gameObject.activeSelf);
		Assert.True(button.GetComponent<Button>().enabled && button.GetComponent<Image>().enabled);
		// With CAN_SHOW_ADS unset, the button and its image stay enabled; with it set to 1, both
		// are disabled on the next open.
		PlayerPrefs.SetInt("CAN_SHOW_ADS", 1);
		Engine.Open("InAppShop");
		Engine.Step();
		button = Script<DisableInappBt>();
		Assert.False(button.GetComponent<Button>().enabled || button.GetComponent<Image>().enabled);
	}

	[Fact]
	public void TutorialSlideshowShowsImagesFourSecondsApartThenLoadsLevelOne()
	{
		Engine.Open("TutorialSlideshow");
		var tut = Script<TutMang>();
		Engine.Step();
		Assert.True(Logged("HideBanner"));
		// The second slide appears one frame later, and each later slide replaces the one before
		// four seconds on. 4.4 seconds after the fourth slide, the loading objects show and Level1
		// is loaded.
		Assert.False(tut.Img2.activeSelf || tut.LoadingObjects.activeSelf);
		Engine.Step();
		Assert.True(tut.Img2.activeSelf);
		Engine.Run(4);
		Assert.True(tut.Img3.activeSelf && !tut.Img2.activeSelf);
		Engine.Run(4);
		Assert.True(tut.Img4.activeSelf && !tut.Img3.activeSelf);
		Assert.Equal("TutorialSlideshow", Application.loadedLevelName);
		Engine.Run(4.4f);
		Assert.True(tut.LoadingObjects.activeSelf);
		Assert.Equal("Level1", Application.loadedLevelName);
	}
}
