/*
 * Drives Level1 through hurdle, barrel and pack encounters and checks the health, revive and
 * level-fail results the game shows. Open loads the level and strips out the traffic and horse
 * rivals so only the placed obstacles are met. It then runs past the start and returns the hit
 * counter. Ahead drops the player just before a chosen z, and RunUntil steps frames until an
 * outcome appears. Tests write PlayerPrefs and the hit counter directly to reach states such as
 * one hit left without riding into them.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HitsAndPickupsTests : GameTest
{
	/// <summary>Level1 at 5.2 s, without its traffic and horse rivals, so only the placed obstacles are met.</summary>
	static CollisionDetectorCS Open()
	{
		PlayerPrefs.SetInt("tutorial", 4);
		PlayerPrefs.SetInt("SOUND", 1);
		Engine.Open("Level1");
		Engine.Step();
		// Removal runs after one step, so the scene's objects exist, and before the 5.2 s run, so
		// no rival or traffic car moves onto the path.
		Remove(g => g.name.StartsWith("Traffic") || g.name.StartsWith("Rival1") || g.name.StartsWith("Rival2"));
		// 5.2 s clears the 5 s start-up, after which the race tests expect the play panel and
		// control.
		Engine.Run(5.2f);
		return Script<CollisionDetectorCS>();
	}

	/// <summary>Puts the player on the first straight at z, heading for the next waypoint.</summary>
	static void Ahead(float z)
	{
		var mover = Script<hoMove>();
		mover.transform.position = new Vector3(0, 0, z);
		// Picks the first of the path's first 40 waypoints lying beyond z, so the mover heads
		// forward from where it was placed; with z = 120 that is the first waypoint past 120.
		mover.currentPoint = Enumerable.Range(0, 40).First(i => mover.path.GetChild(i).position.z > z);
	}

	static void RunUntil(Func<bool> done)
	{
		// The 600-step cap keeps a missed outcome from looping forever; the assert after it then
		// fails the test instead.
		for (int n = 0; n < 600 && !done(); n++) Engine.Step();
		Assert.True(done());
	}

	[Fact]
	public void AHurdleHitCountsOnceShakesAndRebuildsTheHurdle()
	{
		var hits = Open();
		var hurdle = Obj("Hurdle1");
		var rod = hurdle.transform.GetChild(0).GetComponent<Rigidbody>();
		Ahead(120);
		RunUntil(() => hits.CarHitValue > 0);
		// One further step, after which the counter must still read 1, so a single hurdle is
		// counted only once.
		Engine.Step();
		Assert.Equal(1, hits.CarHitValue);
		// One hit takes a tenth off the bar: 1 → 0.9, shown as "90%".
		Assert.Equal(0.9f, hits.HealthBarImg.fillAmount, 3);
		Assert.Equal("90%", Script<HealthPercDisp>().HealtText.text);
		Assert.True(hits.PCAI.HorseCollided && hits.SCS.shake > 0.5f);
		Assert.True(hits.MCAPCS.GetComponent<Animation>().IsPlaying("CamAnimationHurdleHit"));
		Assert.True(Engine.Live().Any(g => g.name == "TempAudio" && g.GetComponent<AudioSource>().clip == hits.FirstHitSound));
		// The rod is retagged at once. 0.2 s later its force is read, and 5.3 s after the hit the
		// hurdle must be replaced by a clone whose rod is tagged "Hurdle" again.
		Assert.Equal("NotHurdle", rod.tag);
		Engine.Run(0.2f);
		Assert.Equal(-25, rod.force.y, 3);
		Engine.Run(5.1f);
		Assert.True(hurdle == null && Obj("Hurdle1(Clone)").transform.GetChild(0).tag == "Hurdle");
	}

	[Fact]
	public void HurdlesCostNoHealthUnderMotionBlurAndOneHitLeftSoundsTheLowHealthBeep()
	{
		var hits = Open();
		// With MOTION_BLUR set, the hurdle at 129 still shakes the camera but leaves the counter
		// at 0; the flag is cleared before the second hurdle.
		PlayerPrefs.SetInt("MOTION_BLUR", 1);
		Ahead(129);
		Engine.Step();
		Assert.True(hits.SCS.shake > 0.5f);
		Assert.Equal(0, hits.CarHitValue);
		PlayerPrefs.SetInt("MOTION_BLUR", 0);
		Engine.Run(0.2f);
		// Eight earlier hits plus the one at 159 make nine, one short of the ten that crash the
		// car in the next test.
		hits.CarHitValue = 8;
		Ahead(159);
		Engine.Step();
		Assert.Equal(9, hits.CarHitValue);
		Engine.Run(0.5f);
		Assert.Equal(1, PlayerPrefs.GetInt("LOW_HEALTH"));
		Assert.True(hits.LowHealthAudio.activeSelf && hits.LowHealthBeepAudio.activeSelf);
		Assert.True(Script<HealthPickUpAndRiviveAnimCS>().MyImage.color.a < 1 && Script<HealthPickUpAndRiviveAnim>().MyImage.color.a < 1);
		Script<Game_Manager_CS>().ShowPauseScreenObjects();
		Engine.Step();
		// Opening the pause screen is expected to turn the beep down to 0.2, not silence it.
		Assert.Equal(0.2f, hits.LowHealthBeepAudio.GetComponent<AudioSource>().volume);
	}

	[Fact]
	public void TheLastHitCrashesOnceAndOpensTheRevivePanelFiveSecondsLater()
	{
		var hits = Open();
		var gm = Script<Game_Manager_CS>();
		// Two stored revive pickups are set before the crash; the panel must then open with the
		// diamond animation running and the buy button's stopped.
		PlayerPrefs.SetInt("REVIVE_PICKUP_NUMBERS", 2);
		hits.CarHitValue = 9;
		Ahead(120);
		RunUntil(() => hits.CarHitValue == 10);
		Assert.True(hits.CrashCamera.activeSelf);
		Assert.Equal(new Vector3(12, 8, 60), hits.CrashCamera.transform.position);
		Assert.Equal("Destroyed", PlayerPrefs.GetString("LEVEL_FAILED_REASON"));
		Assert.True(Engine.Live().Any(g => g.name == "TempAudio" && g.GetComponent<AudioSource>().clip == hits.CarSkidSound));
		// 4.8 s then 0.3 s bracket the five-second delay: the revive panel is shut just before it
		// and open just after.
		Engine.Run(4.8f);
		Assert.False(gm.ReviveObjects.activeSelf);
		Engine.Run(0.3f);
		Assert.True(gm.Revive_Screen && gm.ReviveObjects.activeSelf && !gm.PlayScreenObjects.activeSelf);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(1, PlayerPrefs.GetInt("IS_PAUSED"));
		var aim = Script<ReviveObjectsAimController>();
		Assert.True(aim.DiamondAnimation.enabled && !aim.BuyButtonAnimation.enabled);
		// Escape must leave the revive panel open.
		Key(KeyCode.Escape);
		Assert.True(gm.ReviveObjects.activeSelf);
	}

	[Fact]
	public void PacksRefillPayCountAndHealAsThePlayerMeetsThem()
	{
		// Horse rivals stay in this run, so the shared Open is not used; only traffic is removed,
		// and the run stops at 5.1 s.
		PlayerPrefs.SetInt("tutorial", 4);
		Engine.Open("Level1");
		Engine.Step();
		Remove(g => g.name.StartsWith("Traffic"));
		Engine.Run(5.1f);
		var hits = Script<CollisionDetectorCS>();
		var slows = Script<SlowPickupsMang>();
		Assert.True(slows.SlowMotionInappButton.activeSelf && slows.SlowImage.color.a < 1);
		var fuel = hits.PFMCS.GetComponent<Image>();
		var coin = Obj("CashPickUp");
		// One prior hit and a half bar let the health pack show both effects: the counter back to
		// 0 and the bar up a tenth to 0.6.
		hits.CarHitValue = 1;
		hits.HealthBarImg.fillAmount = 0.5f;
		float before = fuel.fillAmount;
		// The cash pack is the first pickup met; by then fuel must have risen by more than 0.04
		// and cash must read 10.
		RunUntil(() => PlayerPrefs.GetInt("CURRENT_CASH") > 0);
		Assert.True(fuel.fillAmount > before + 0.04f);
		Assert.Equal(10, PlayerPrefs.GetInt("CURRENT_CASH"));
		Assert.Equal(2, coin.GetComponent<Translate>().TranslationSpeedY);
		RunUntil(() => PlayerPrefs.GetInt("REVIVE_PICKUP_NUMBERS") > 0);
		Assert.Equal(0.6f, hits.HealthBarImg.fillAmount, 3);
		Assert.Equal(0, hits.CarHitValue);
		Assert.True(hits.BoostPlus1Obj.activeSelf && hits.MotionPlus1Obj.activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt("BOOST_PICKUP_NUMBERS"));
		Engine.Run(2f);
		Assert.True(coin == null);
		// Boost read 0 above; a product of 1 needs both counts equal, both 1 or both -1.
		Assert.Equal(1, PlayerPrefs.GetInt("BOOST_PICKUP_NUMBERS") * PlayerPrefs.GetInt("SLOW_PICKUP_NUMBERS"));
		Assert.Equal("1", slows.MyText.text);
		Assert.False(slows.SlowMotionInappButton.activeSelf);
	}

	[Fact]
	public void TheManagerPlacesLapOneAtStartTheNextLapAtPoint95AndKeepsOneRandomHurdle()
	{
		Open();
		var path = Obj("Path").transform;
		var cash = Engine.Live().Where(g => g.name == "CashPack(Clone)").ToList();
		Assert.Equal(15, cash.Count);
		Assert.Equal(6, Engine.Live().Count(g => g.name == "FuelPack(Clone)"));
		var health = Obj("HealthPack(Clone)").transform.position;
		// The health pack must sit on waypoint 83 or 84, in one of the lanes at x -4.7, 0 or 4.7,
		// raised 1.6; the cash checks use fifteen waypoints at height 1.1.
		Assert.Contains(new[] { 83, 84 }.SelectMany(i => new[] { -4.7f, 0, 4.7f }.Select(x => path.GetChild(i).position + new Vector3(x, 1.6f, 0))), p => p == health);
		Assert.All(cash, c => Assert.Contains(new[] { 10, 12, 14, 25, 26, 27, 49, 51, 53, 69, 70, 71, 93, 94, 95 }
			.SelectMany(i => new[] { -4.7f, 0, 4.7f }.Select(x => path.GetChild(i).position + new Vector3(x, 1.1f, 0))), p => p == c.transform.position));
		Script<PickUpsManagerLevel1>().chooseRandomHurdle();
		Assert.Single(Enumerable.Range(1, 6), i => Obj("Hurdle" + i).activeSelf);
		var mover = Script<hoMove>();
		mover.transform.position = path.GetChild(93).position;
		// Placing the mover at waypoint 93 with target 95 brings on the next lap's packs: cash
		// goes from 15 to 30, fuel from 6 to 9, and one revive pack appears.
		mover.currentPoint = 95;
		Engine.Step();
		Assert.Equal(30, Engine.Live().Count(g => g.name == "CashPack(Clone)"));
		Assert.Equal(9, Engine.Live().Count(g => g.name == "FuelPack(Clone)"));
		Assert.Single(Engine.Live(), g => g.name == "RevivePack(Clone)");
	}

	[Fact]
	public void ABarrelHitRespawnsTheGroupAndTheBarrelStopsFalling()
	{
		var hits = Open();
		var spawner = Script<instantiate_barrel>();
		var group = spawner.current_barrel_grp;
		var barrel = group.transform.GetChild(0).GetComponent<Rigidbody>();
		Ahead(235);
		RunUntil(() => hits.CarHitValue > 0);
		// The hit barrel stops using gravity at once; 1.1 s later its group is gone and the body
		// is frozen.
		Assert.False(barrel.useGravity);
		Engine.Run(1.1f);
		Assert.True(group == null);
		Assert.Equal(RigidbodyConstraints.FreezeAll, barrel.constraints);
		Engine.Run(1f);
		// About 2.1 s after the hit, a fresh "Barrels(Clone)" group sits at the spawner's own
		// position.
		Assert.Equal("Barrels(Clone)", spawner.transform.GetChild(0).name);
		Assert.Equal(spawner.transform.position, spawner.transform.GetChild(0).position);
		// The barrel hit leaves the counter at 3, not 1.
		Assert.Equal(3, hits.CarHitValue);
	}

	[Fact]
	public void GrantedReviveRestoresTheCarAndPlayWhileCancelFailsTheLevel()
	{
		var hits = Open();
		var gm = Script<Game_Manager_CS>();
		var revive = Script<ReviveCancelManagerCS>();
		hits.CarHitValue = 9;
		hits.PCAI.CarLane = 1;
		Ahead(120);
		RunUntil(() => gm.Revive_Screen);
		Engine.Step();
		// The first ShowAd runs with no ad ready, so the revive screen stays up and the fallback
		// is logged. The revive is granted only after the ad is made ready and ends Finished.
		revive.OnReviveButtonClicked();
		Script<videoReward>().ShowAd();
		Assert.True(gm.Revive_Screen && Logged("showRewarded_UnityElseApplovin"));
		UnityEngine.Advertisements.Advertisement.MakeReadyForTest();
		Script<videoReward>().ShowAd();
		UnityEngine.Advertisements.Advertisement.EndForTest(UnityEngine.Advertisements.ShowResult.Finished);
		Assert.Equal(1, hits.HealthBarImg.fillAmount);
		// Lane 1 was set before the crash, so the car comes back at x 4.7.
		Assert.Equal(4.7f, hits.transform.localPosition.x, 3);
		Assert.Equal("No Reason", PlayerPrefs.GetString("LEVEL_FAILED_REASON"));
		Assert.Equal(1, PlayerPrefs.GetInt("REVIVED_NOW"));
		// Revive pickups start at 0 after the reset, so the revive leaves -1.
		Assert.Equal(-1, PlayerPrefs.GetInt("REVIVE_PICKUP_NUMBERS"));
		Assert.True(gm.Play_Screen && gm.PlayScreenObjects.activeSelf);
		Engine.Run(0.3f);
		Assert.Equal(0, PlayerPrefs.GetInt("REVIVED_NOW"));
		Assert.False(hits.CrashCamera.activeSelf);

		hits.CarHitValue = 9;
		Ahead(155);
		RunUntil(() => gm.Revive_Screen);
		// The revive panel is still up 24.5 s after opening. A second later the failed panel has
		// replaced it, time is running and the barrel spawner is gone.
		Engine.Run(24.5f);
		Assert.True(gm.Revive_Screen);
		Engine.Run(1f);
		Assert.True(gm.Level_Failed_Screen && gm.LevelFailedObjects.activeSelf && !gm.ReviveObjects.activeSelf);
		Assert.Equal(1, Time.timeScale);
		Assert.DoesNotContain(Engine.Live(), g => g.GetComponent<instantiate_barrel>() != null);
		Engine.Run(5.1f);
		// Another 5.1 s after the failure, time stops entirely.
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void FuelRunningOutRemovesTheHurdlesAndBarrels()
	{
		Open();
		// The fuel-out reason is set by hand; two steps let the level react before the scene is
		// searched.
		PlayerPrefs.SetString("LEVEL_FAILED_REASON", "Horse Is Tired");
		Engine.Step();
		Engine.Step();
		Assert.DoesNotContain(Engine.Live(), g => g.GetComponent<instantiate_barrel>() != null || g.GetComponent<RodForceApplier>() != null);
	}
}
