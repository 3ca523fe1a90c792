/*
 * Checks the store scene, where a StoreManager and a Game_Manager_Main_Menu_New both run, each
 * with its own racer index, navigation and purchase buttons. Racer ownership, the chosen opponent
 * and cash live in PlayerPrefs, so tests set IS_BIKEn_LOCKED, OPPONENT_CAR and TOTAL_CASH before
 * calling the managers and read them back afterwards. Rewarded-video tests use the ad libraries'
 * test hooks to end an ad with a chosen result and check when cash is paid. OpenStore steps one
 * frame so that start-up work has run.
 */
using System.IO;
using System.Linq;
using Heyzap;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class StoreTests : GameTest
{
	StoreManager OpenStore()
	{
		Engine.Open("Store");
		Engine.Step();
		return Script<StoreManager>();
	}

	[Fact]
	public void OpeningShowsRacerOneHidesTheRewardedPanelAndShowsThePrizeButtonLater()
	{
		// OPPONENT_CAR of 3 becomes the menu manager's active racer while the store manager opens
		// on racer 1, and the frozen time scale is restored to 1.
		Time.timeScale = 0;
		PlayerPrefs.SetInt("IS_BIKE3_LOCKED", 1);
		PlayerPrefs.SetInt("OPPONENT_CAR", 3);
		var store = OpenStore();
		Assert.Equal(3, Script<Game_Manager_Main_Menu_New>().CurrentActiveBike);
		Assert.Equal(1, Time.timeScale);
		Assert.True(Logged("ShowBannerAtTop"));
		Assert.Equal(1, store.CurrentBikeAtDisplay);
		Assert.True(store.Bike1Stats.activeSelf && store.NextButton.activeSelf);
		Assert.False(store.RewardedVideoObjects.activeSelf || store.Rewarded_Objects);
		// The prize button appears between 1.4 and 1.6 seconds.
		Engine.Run(1.4f);
		Assert.False(store.prizeButton.activeSelf);
		Engine.Run(0.2f);
		Assert.True(store.prizeButton.activeSelf);
	}

	[Fact]
	public void BrowsingWrapsShowsLocksAndStoresOwnedRacersWhileTheCubeFollows()
	{
		PlayerPrefs.SetInt("IS_BIKE6_LOCKED", 1);
		var store = OpenStore();
		// Left from racer 1 wraps to 6. With IS_BIKE6_LOCKED at 1 the racer is owned, so no lock
		// text or purchase button shows and OPPONENT_CAR follows it to 6. Two moves right pass
		// through 1 to 2, which is not owned, so OPPONENT_CAR stays at 1.
		store.OnLeftButtonClicked();
		Assert.Equal((6, 6), (store.CurrentBikeAtDisplay, PlayerPrefs.GetInt("OPPONENT_CAR")));
		Assert.False(store.Bike6LockText.activeSelf || store.PurchaseButton.activeSelf);
		store.OnRightButtonClicked();
		store.OnRightButtonClicked();
		Assert.Equal((2, 1), (store.CurrentBikeAtDisplay, PlayerPrefs.GetInt("OPPONENT_CAR")));
		Assert.True(store.Bike2LockText.activeSelf && store.PurchaseButton.activeSelf && !store.NextButton.activeSelf);
		// Within half a second the position cube must close more than half its gap to racer 2.
		var gap = Vector3.Distance(store.PositionCube.transform.position, store.Bike2.transform.position);
		Engine.Run(0.5f);
		Assert.True(Vector3.Distance(store.PositionCube.transform.position, store.Bike2.transform.position) < gap / 2);
	}

	[Fact]
	public void MenuManagerNavigationIsDebouncedAndSpawnsASwitchEffectAtTheCube()
	{
		OpenStore();
		var gm = Script<Game_Manager_Main_Menu_New>();
		gm.EnableBike4();
		// Two clicks in quick succession leave racer 1 and a single switch-effect clone at the
		// cube. After 0.6 seconds a left click is accepted and lands on racer 4, which shows its
		// lock text.
		gm.OnRightNavigatonButtonClicked();
		gm.OnRightNavigatonButtonClicked();
		Assert.Equal(1, gm.CurrentActiveBike);
		var effect = Engine.Live().Single(g => g.name.StartsWith("BikeSwitchEffect") && g.name.EndsWith("(Clone)"));
		Assert.Equal(gm.BikeSwitchEffectCube.transform.position, effect.transform.position);
		Engine.Run(0.6f);
		gm.OnLeftNavigatonButtonClicked();
		Assert.Equal(4, gm.CurrentActiveBike);
		Assert.True(gm.Bike4LockText.activeSelf && gm.PurchaseButton.activeSelf);
	}

	[Fact]
	public void BuyingTakesThePriceAndOwnsTheRacerOrShowsInsufficientCash()
	{
		var store = OpenStore();
		var gm = Script<Game_Manager_Main_Menu_New>();
		// 160000 minus racer 5's price leaves 10000. Racer 6 costs more than that, so cash and its
		// pref are unchanged. Racer 2 also fails at 10000 but succeeds at 15000, leaving 0 and
		// making it the opponent.
		PlayerPrefs.SetInt("TOTAL_CASH", 160000);
		store.ShowBike5();
		store.OnPurchaseButtonClick();
		Assert.Equal((10000, 1, 5), (PlayerPrefs.GetInt("TOTAL_CASH"), PlayerPrefs.GetInt("IS_BIKE5_LOCKED"), PlayerPrefs.GetInt("OPPONENT_CAR")));
		store.ShowBike6();
		store.OnPurchaseButtonClick();
		Assert.True(store.InsuffTextObj.activeSelf);
		Assert.Equal((10000, 0), (PlayerPrefs.GetInt("TOTAL_CASH"), PlayerPrefs.GetInt("IS_BIKE6_LOCKED")));
		gm.EnableBike5();
		Assert.True(gm.NextButton.activeSelf && !gm.PurchaseButton.activeSelf);
		gm.EnableBike6();
		Assert.True(gm.PurchaseButton.activeSelf && gm.Bike4LockText.activeSelf);
		gm.EnableBike2();
		gm.OnPurchaseButtonClick();
		Assert.Equal((10000, 0), (PlayerPrefs.GetInt("TOTAL_CASH"), PlayerPrefs.GetInt("IS_BIKE2_LOCKED")));
		PlayerPrefs.SetInt("TOTAL_CASH", 15000);
		gm.OnPurchaseButtonClick();
		Assert.Equal((0, 1, 2), (PlayerPrefs.GetInt("TOTAL_CASH"), PlayerPrefs.GetInt("IS_BIKE2_LOCKED"), PlayerPrefs.GetInt("OPPONENT_CAR")));
	}

	[Fact]
	public void RewardedCashComesOnlyFromAFinishedUnityAdAndIsSaved()
	{
		var store = OpenStore();
		var reward = Script<videoReward>();
		var file = Path.GetTempFileName();
		// Prefs are pointed at a temp file so the test can confirm the reward line reaches disk.
		PlayerPrefs.FilePath = file;
		store.ShowRewardedVideoObjects();
		store.PlayRewardedVideo();
		// The first finished result, before MakeReadyForTest, pays nothing. A skipped result logs
		// and keeps the rewarded panel. Only the finished ad shown with the rewardedVideo
		// placement pays 3000 and closes the panel.
		reward.ShowAd();
		Advertisement.EndForTest(ShowResult.Finished);
		Assert.Equal(0, PlayerPrefs.GetInt("TOTAL_CASH"));
		Advertisement.MakeReadyForTest();
		reward.ShowAd();
		Advertisement.EndForTest(ShowResult.Skipped);
		Assert.True(Logged("Ad skipped.") && store.Rewarded_Objects);
		Advertisement.MakeReadyForTest();
		reward.ShowAd("rewardedVideo");
		Advertisement.EndForTest(ShowResult.Finished);
		Assert.Equal(3000, PlayerPrefs.GetInt("TOTAL_CASH"));
		Assert.Contains("int\tTOTAL_CASH\t3000", File.ReadAllLines(file));
		Assert.False(store.RewardedVideoObjects.activeSelf || store.Rewarded_Objects);
		File.Delete(file);
	}

	[Fact]
	public void HeyzapListenerPaysOnCompleteFetchesAfterEveryResultAndOnlyOneVideoAdStays()
	{
		OpenStore();
		// Opening fetches once, and each ad result, paid or not, fetches again: 1, then 2, then 3.
		Assert.Single(Logs("fetch"));
		HZIncentivizedAd.FetchForTest();
		Script<VideoAd>().PlayHZMediationVideoAd();
		HZIncentivizedAd.EndForTest("incentivized_result_incomplete");
		Assert.Equal(0, PlayerPrefs.GetInt("TOTAL_CASH"));
		Assert.Equal(2, Logs("fetch").Count());
		HZIncentivizedAd.FetchForTest();
		HZIncentivizedAd.Show();
		HZIncentivizedAd.EndForTest("incentivized_result_complete");
		Assert.Equal(3000, PlayerPrefs.GetInt("TOTAL_CASH"));
		Assert.Equal(3, Logs("fetch").Count());
		// A second VideoAd is destroyed within a frame, leaving one.
		var second = new GameObject("SecondVideoAd").AddComponent<VideoAd>();
		Engine.Step();
		Assert.True(second == null);
		Assert.Single(Object.FindObjectsOfType<VideoAd>());
	}

	[Fact]
	public void CashAddersAddTheirAmounts()
	{
		var store = OpenStore();
		// The store's adder and the dummy adder together bring the cash text to 15000 after a
		// frame.
		store.AddCash();
		Script<DummyCashAdder>().AddCash();
		Engine.Step();
		Assert.Equal("15000", store.TotalCashText.text);
	}

	[Fact]
	public void LeavingLoadsEachSceneAndEscapeWaitsForTheRewardedPanel()
	{
		var store = OpenStore();
		store.Next();
		Engine.Run(0.4f);
		// Next shows no loading objects at 0.4 seconds and has reached level selection by 0.8.
		Assert.False(store.LoadingObjects.activeSelf);
		Engine.Run(0.4f);
		Assert.Equal("LevelSelection", Application.loadedLevelName);
		OpenStore().LoadModeSelectionScene();
		Engine.Run(0.4f);
		Assert.Equal("ModeSelection", Application.loadedLevelName);
		store = OpenStore();
		store.ShowRewardedVideoObjects();
		// While the rewarded panel is up, Escape neither leaves nor reloads; once the panel is
		// hidden, Escape heads to the menu showing 10%.
		Key(KeyCode.Escape);
		Engine.Run(0.4f);
		Assert.Equal("Store", Application.loadedLevelName);
		store.HideRewardedVideoObjects();
		Key(KeyCode.Escape);
		Engine.Step();
		Assert.Equal("10%", store.LoadingText.text);
		Engine.Run(0.4f);
		Assert.Equal("Menu", Application.loadedLevelName);
		Script<Game_Manager_Main_Menu_New>().LoadStore();
		Engine.Run(0.4f);
		Script<StoreManager>().LoadStore();
		Engine.Run(0.4f);
		// Five Store scene logs are the three opens plus the two LoadStore calls, so the Escape
		// held by the rewarded panel added none.
		Assert.Equal(5, Engine.Logs.Count(l => l == "[scene] Store"));
	}

	[Fact]
	public void ShopWheelsTurnEveryFrameAndPlayTheirClip()
	{
		OpenStore();
		var wheel = Script<WheelRotatorShop>();
		var before = wheel.transform.localRotation;
		Engine.Step();
		// The wheel's rotation changes after a single frame.
		Assert.NotEqual(before.eulerAngles, wheel.transform.localRotation.eulerAngles);
		wheel.PlayTyreRotatingAnim();
		Assert.True(wheel.GetComponent<Animation>().IsPlaying("TyreRotAnim"));
		Assert.NotNull(Script<StoreDoorManager>());
	}

	/// <summary>
	/// Returns the engine log lines containing the given text; used here to count fetches.
	/// </summary>
	static System.Collections.Generic.IEnumerable<string> Logs(string text) => Engine.Logs.Where(l => l.Contains(text));
}
