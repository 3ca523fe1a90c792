/*
 * Covers the start-up chain from the splash through the loading screen to the main menu, plus the
 * menu manager's panels, sound toggles, cash display and scene loads. Tests open a scene, advance
 * by frames or seconds, and assert on panel visibility, PlayerPrefs values, engine log lines and
 * the loaded scene name. OpenMenu steps two frames because the main panel only becomes active on
 * the second frame after opening, as the first-run test shows.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SplashTests : GameTest
{
	[Fact]
	public void SplashShowsTheLoadingImagesThenTheLoadingScreenLoadsTheMenu()
	{
		Engine.Open("Splash");
		// Exactly one loading image is active at 0.3 seconds. The splash still holds at 3.8
		// seconds and has handed over to Loading by 4.2.
		Engine.Run(0.3f);
		Assert.Single(Script<loading_animation>().loading_imgs, i => i.activeSelf);
		Engine.Run(3.5f);
		Assert.Equal("Splash", Application.loadedLevelName);
		Engine.Run(0.4f);
		Assert.Equal("Loading", Application.loadedLevelName);
		var screen = Script<loading2>();
		// Counting from the loading screen's start, the bars are up by 2.1 seconds and the menu is
		// loaded 1.4 seconds after that.
		Engine.Run(2.1f);
		Assert.True(screen.Bars.activeSelf);
		Engine.Run(1.4f);
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	[Fact]
	public void LoadingScreenShowsBarsThenFillsWithTheLoadsProgress()
	{
		PlayerPrefs.SetInt("gameToMenu_admob", 1);
		Engine.Open("Loading");
		var screen = Script<loading2>();
		// The bars appear between Delay minus 1.1 and Delay minus 0.9 seconds. gameToMenu_admob is
		// already 0 before then, and reading it with a default of 1 shows it was written rather
		// than removed.
		Engine.Run(screen.Delay - 1.1f);
		Assert.False(screen.Bars.activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt("gameToMenu_admob", 1));
		Engine.Run(0.2f);
		Assert.True(screen.Bars.activeSelf);
		Engine.Run(1f);
		Assert.Equal("Loading", Application.loadedLevelName);
		// Fill is sampled while the load is under way; it must be positive and still growing one
		// frame later.
		float fill = screen.LoadingImage.fillAmount;
		Engine.Step();
		Assert.True(fill > 0 && screen.LoadingImage.fillAmount > fill);
		Engine.Run(0.4f);
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	[Fact]
	public void LoadingScreenLoadsAfterOneSecondWhenAdsAreOff()
	{
		// With CAN_SHOW_ADS at 1, the menu is already loaded 1.5 seconds after opening.
		PlayerPrefs.SetInt("CAN_SHOW_ADS", 1);
		Engine.Open("Loading");
		Engine.Run(1.5f);
		Assert.Equal("Menu", Application.loadedLevelName);
	}
}

public class MenuTests : GameTest
{
	Game_Manager_Main_Menu_New OpenMenu()
	{
		Engine.Open("Menu");
		Engine.Step();
		Engine.Step();
		return Script<Game_Manager_Main_Menu_New>();
	}

	[Fact]
	public void FirstRunSeedsPrefsOnceThenStartResetsTimeShowsMainAndAsksForTheBanner()
	{
		// Frozen time and a leftover paused flag must both be reset once the menu starts.
		Time.timeScale = 0;
		PlayerPrefs.SetInt("IS_PAUSED", 1);
		Engine.Open("Menu");
		var menu = Script<Game_Manager_Main_Menu_New>();
		// Opening alone, before any step, seeds the first-run prefs: FIRST_TIME_1 and SOUND to 1,
		// and both pickup counts to 2.
		Assert.Equal(new[] { 1, 1, 2, 2 }, new[] { "FIRST_TIME_1", "SOUND", "BOOST_PICKUP_NUMBERS", "SLOW_PICKUP_NUMBERS" }.Select(k => PlayerPrefs.GetInt(k)));
		Engine.Step();
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(0, PlayerPrefs.GetInt("IS_PAUSED"));
		Assert.False(menu.MainObjects.activeSelf);
		Assert.True(Logged("ShowBannerAtTop"));
		Engine.Step();
		Assert.True(menu.MainObjects.activeSelf && menu.Main_Objects);
		Assert.True(menu.sound_obj[1].activeSelf && !menu.sound_obj[0].activeSelf);
		Assert.True(menu.music_obj[0].activeSelf && !menu.music_obj[1].activeSelf);

		// A second open does not seed again, so SOUND stays 0. In each toggle array the active
		// index equals its pref value: 0 for sound off, 1 for music on.
		PlayerPrefs.SetInt("SOUND", 0);
		PlayerPrefs.SetInt("MUSIC", 1);
		menu = OpenMenu();
		Assert.Equal(0, PlayerPrefs.GetInt("SOUND"));
		Assert.True(menu.sound_obj[0].activeSelf && menu.music_obj[1].activeSelf);
	}

	[Fact]
	public void BackKeyMovesBetweenMainQuitAndSettings()
	{
		var menu = OpenMenu();
		// Escape opens the quit panel; a second Escape returns to main after a frame, and Escape
		// from settings does the same.
		Key(KeyCode.Escape);
		Assert.True(menu.QuitObjects.activeSelf && !menu.MainObjects.activeSelf);
		Key(KeyCode.Escape);
		Engine.Step();
		Assert.True(menu.MainObjects.activeSelf && !menu.QuitObjects.activeSelf);
		menu.SettingObjects_status(true);
		Key(KeyCode.Escape);
		Engine.Step();
		Assert.False(menu.SettingObjects.activeSelf);
		Assert.True(menu.MainObjects.activeSelf && !menu.QuitObjects.activeSelf);
	}

	[Fact]
	public void PanelsFadeAndCashFollowThePrefs()
	{
		var menu = OpenMenu();
		menu.enable_upBgObjects();
		Assert.True(menu.upBgObjects.activeSelf);
		menu.disable_upBgObjects();
		Assert.False(menu.upBgObjects.activeSelf);
		// EnableFadeOutImage(1) shows the fade object only once its one-second delay has passed.
		menu.EnableFadeOutImage(1);
		Engine.Run(0.9f);
		Assert.False(menu.FadeOutImageObject.activeSelf);
		Engine.Run(0.2f);
		Assert.True(menu.FadeOutImageObject.activeSelf);
		menu.DisableAll();
		// After DisableAll, the main panel comes back between 0.4 and 0.6 seconds.
		menu.ShowMainObjectsWithDelay();
		Engine.Run(0.4f);
		Assert.False(menu.MainObjects.activeSelf);
		Engine.Run(0.2f);
		Assert.True(menu.MainObjects.activeSelf);
		PlayerPrefs.SetInt("TOTAL_CASH", 1234);
		// The cash text picks up the new TOTAL_CASH on the next frame.
		Engine.Step();
		Assert.Equal("1234", menu.TotalCashText.text);
		menu.QuitApplication();
		Assert.True(Engine.QuitRequested);
	}

	[Fact]
	public void SoundAndMusicButtonsFlipTheirPrefsAndClicksPlayOnlyWithSound()
	{
		var menu = OpenMenu();
		menu.OnSoundButtonClick();
		menu.OnMusicButtonClick();
		Assert.Equal((0, 1), (PlayerPrefs.GetInt("SOUND"), PlayerPrefs.GetInt("MUSIC")));
		Assert.True(menu.sound_obj[0].activeSelf && !menu.sound_obj[1].activeSelf);
		Assert.True(menu.music_obj[1].activeSelf && !menu.music_obj[0].activeSelf);
		menu.PlayButtonClickSound();
		// With SOUND at 0, no live audio source carries the click clip; once sound is back on, the
		// simple click plays at the main camera's position.
		Assert.DoesNotContain(Engine.Live(), g => g.GetComponent<AudioSource>()?.clip == menu.ButtonClickSound);
		menu.OnSoundButtonClick();
		menu.OnMusicButtonClick();
		Assert.Equal((1, 0), (PlayerPrefs.GetInt("SOUND"), PlayerPrefs.GetInt("MUSIC")));
		menu.PlaySimpleButtonClickSound();
		var shot = Engine.Live().Select(g => g.GetComponent<AudioSource>()).Single(a => a != null && a.clip == menu.SimpleButtonClickSound);
		Assert.Equal(Camera.main.transform.position, shot.transform.position);
	}

	[Fact]
	public void LoadStoreFreezesTheBackKeyAsksForAnInterstitialThenLoadsTheStore()
	{
		var menu = OpenMenu();
		// LoadStore(6) stops Escape from opening the quit panel and asks for the interstitial
		// between 5.4 and 5.6 seconds. Loading objects show by 6.1 seconds and the store is loaded
		// by 6.5.
		menu.LoadStore(6);
		Key(KeyCode.Escape);
		Assert.False(menu.QuitObjects.activeSelf);
		Engine.Run(5.4f);
		Assert.False(Logged("ShowInterstitial"));
		Engine.Run(0.2f);
		Assert.True(Logged("ShowInterstitial"));
		Assert.False(menu.LoadingObjects.activeSelf);
		Engine.Run(0.5f);
		Assert.True(menu.LoadingObjects.activeSelf);
		Engine.Run(0.4f);
		Assert.Equal("Store", Application.loadedLevelName);
	}

	[Fact]
	public void NextAndLoadMenuLoadTheirScenesShowingTheLoadPercent()
	{
		var menu = OpenMenu();
		// Next shows no loading objects at 0.4 seconds and has reached level selection by 0.8.
		menu.Next();
		Engine.Run(0.4f);
		Assert.False(menu.LoadingObjects.activeSelf);
		Engine.Run(0.4f);
		Assert.Equal("LevelSelection", Application.loadedLevelName);
		menu = OpenMenu();
		menu.LoadMenu();
		Engine.Step();
		Engine.Step();
		Assert.Equal("10%", menu.LoadingText.text);
		Engine.Run(0.4f);
		// Reloading the menu gives a new manager instance, so the old reference is replaced before
		// share and rate are called.
		Assert.NotSame(menu, Script<Game_Manager_Main_Menu_New>());
		menu = Script<Game_Manager_Main_Menu_New>();
		menu.shareBT();
		menu.RateUsBT();
		Assert.True(Logged("[share] Real Dogs Racing https://") && Logged("Rate Us"));
	}
}
