/*
 * Checks the race core in Level1: start-up, speed, controls, fuel, laps, pausing and panel
 * changes. Open removes the hurdles, traffic, barrels, the rival and every pickup. Up reports
 * whether exactly the given panel among the five screen groups is active, so each change is
 * checked against all the others. Timings are pinned by running just before and after the expected
 * moment. PlayerPrefs set before Open show which values the level resets.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RaceTests : GameTest
{
	/// <summary>Level1 without its hurdles, barrels, traffic and packs, so the race core runs undisturbed.</summary>
	static Game_Manager_CS Open()
	{
		PlayerPrefs.SetInt("tutorial", 4);
		Engine.Open("Level1");
		Engine.Step();
		// Tags ending in "PickUp" remove every pickup kind, whatever its name.
		Remove(g => g.name.StartsWith("Hurdle") || g.name.StartsWith("Traffic") || g.name == "BarrelSpawner" || g.name == "Rival" || g.tag.EndsWith("PickUp"));
		return Script<Game_Manager_CS>();
	}

	/// <summary>
	/// Up(gm, null) holds only when all five groups are hidden, as while the in-app shop is open.
	/// </summary>
	static bool Up(Game_Manager_CS gm, GameObject panel) =>
		new[] { gm.PlayScreenObjects, gm.PauseScreenObjects, gm.LevelCompleteObjects, gm.LevelFailedObjects, gm.ReviveObjects }
			is var all && System.Array.TrueForAll(all, p => p.activeSelf == (p == panel));

	[Fact]
	public void StartResetsTheRunShowsTheChosenRacerAndPlaysTheStartUpUntilThePlayPanelAt5s()
	{
		// Racer 3 is chosen, and cash and race-completed are set positive so their reset at start
		// shows.
		PlayerPrefs.SetInt("OPPONENT_CAR", 3);
		PlayerPrefs.SetInt("SOUND", 1);
		PlayerPrefs.SetInt("CURRENT_CASH", 40);
		PlayerPrefs.SetInt("RACE_COMPLETED", 1);
		// Time is frozen before loading to show that the level restarts it.
		Time.timeScale = 0;
		var gm = Open();
		var ai = Script<PlayerCarAI_CS>();
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(0, PlayerPrefs.GetInt("CURRENT_CASH") + PlayerPrefs.GetInt("RACE_COMPLETED"));
		Assert.Equal("No Reason", PlayerPrefs.GetString("LEVEL_FAILED_REASON"));
		Assert.True(ai.PlayerCar3.activeSelf && !ai.PlayerCar1.activeSelf && !ai.PlayerCar2.activeSelf);
		Assert.Equal(52, ai.MaxSpeed);
		Assert.Equal(16, ai.CurrentSpeed);
		Assert.True(Script<MainCamAnimationPlayerCS>().GetComponent<Animation>().IsPlaying("HorseStartCamAnimation1"));
		Assert.NotNull(Script<StartUpAnimationPlayer>().GetComponent<Animation>().Playing);
		Assert.Equal(1, PlayerPrefs.GetInt("Playing_Start_Up_Animation"));
		Assert.False(gm.PlayScreenObjects.activeSelf);
		// From load, the get-ready audio plays by 2.4 s and the start-up flag clears by 3.1 s.
		// Dust shows by 4.1 s, and the play panel only by 5.1 s.
		Engine.Run(2.4f);
		Assert.True(Script<MainCamAnimationPlayerCS>().GetReadyAudio.activeSelf);
		Engine.Run(0.7f);
		Assert.Equal(0, PlayerPrefs.GetInt("Playing_Start_Up_Animation"));
		Assert.True(ai.PlayerCar3.transform.GetChild(0).GetComponent<Animation>().IsPlaying("Idle"));
		Assert.False(gm.dust_particles.activeSelf);
		Engine.Run(1f);
		Assert.True(gm.dust_particles.activeSelf);
		Assert.False(gm.PlayScreenObjects.activeSelf);
		Engine.Run(1f);
		Assert.True(Up(gm, gm.PlayScreenObjects));
		// The default of 1 makes the 0 a value the level wrote, not an absent key.
		Assert.Equal(0, PlayerPrefs.GetInt("IS_PAUSED", 1));
		Assert.Equal(52, ai.MaxSpeed);
		// Reloading with slot 6 emptied and a new Player_empty object checks that racer 3 still
		// shows and Player_empty is hidden.
		Engine.Open("Level1");
		ai = Script<PlayerCarAI_CS>();
		(ai.PlayerCar6, ai.Player_empty) = (null, new GameObject("Player_empty"));
		Engine.Step();
		Assert.True(ai.PlayerCar3.activeSelf && !ai.PlayerCar1.activeSelf && !ai.Player_empty.activeSelf);
	}

	[Fact]
	public void RacerHoldsNearStillThenClimbsOneAFrameToHalfMaxSpeedThenATenth()
	{
		Open();
		var mover = Script<hoMove>();
		var horse = Script<PlayerCarAI_CS>().PlayerCar1.transform.GetChild(0).GetComponent<Animation>();
		Engine.Run(3.7f);
		// The mover is near still until 3.7 s, reaches 25–25.5 by 4.4 s, then creeps up to
		// 27.5–28.5 a second later.
		Assert.True(mover.speed < 2);
		Engine.Run(0.7f);
		Assert.InRange(mover.speed, 25, 25.5f);
		Engine.Run(1f);
		Assert.InRange(mover.speed, 27.5f, 28.5f);
		// The two displays differ: at speed 27.9 one reads "55MPH" (doubled, truncated) and the
		// other "27 Mph".
		Assert.Equal((int)(2 * mover.speed) + "MPH", Script<DisplaySpeedCS>().MyText.text);
		Assert.Equal((int)mover.speed + " Mph", Script<PlayerCarSpeedManager>().CarSpeedText.text);
		Assert.True(horse.IsPlaying("Run"));
		Assert.True(mover.transform.position.z > 20);
	}

	[Fact]
	public void SwipesChangeLaneWithinTheEdgesJumpTakesFuelAndPushRaisesMaxSpeed()
	{
		Open();
		var ai = Script<PlayerCarAI_CS>();
		var lane = ai.Lane_Changer.transform;
		var fuel = ai.PFMCS.GetComponent<Image>();
		Engine.Run(5.2f);
		Commands.Swipe("right");
		Engine.Run(1f);
		// Lanes sit 4.7 from the centre. A second right swipe at lane 1 leaves it there, and two
		// left swipes reach lane -1 at -4.7.
		Assert.Equal(1, ai.CarLane);
		Assert.Equal(4.7f, lane.localPosition.x, 2);
		Commands.Swipe("right");
		Assert.Equal(1, ai.CarLane);
		Engine.Run(0.3f);
		Commands.Swipe("left");
		Engine.Run(0.3f);
		Commands.Swipe("left");
		Engine.Run(1f);
		Assert.Equal(-1, ai.CarLane);
		Assert.Equal(-4.7f, lane.localPosition.x, 2);
		float before = fuel.fillAmount;
		Commands.Swipe("up");
		Engine.Step();
		// A jump costs 0.05–0.06 of the fuel bar. A second up swipe costs under 0.01, and a down
		// swipe changes no lane.
		Assert.InRange(fuel.fillAmount, before - 0.06f, before - 0.05f);
		Assert.True(ai.PlayerCar1.transform.GetChild(0).GetComponent<Animation>().IsPlaying("Jump"));
		before = fuel.fillAmount;
		Commands.Swipe("up");
		Assert.InRange(fuel.fillAmount, before - 0.01f, before);
		Commands.Swipe("down");
		Assert.Equal(-1, ai.CarLane);
		before = fuel.fillAmount;
		Commands.Hold(700, 100, 2);
		// The hold must raise max speed to 53 and cost 0.145–0.155 of the bar.
		Assert.Equal(53, ai.MaxSpeed);
		Assert.InRange(fuel.fillAmount, before - 0.155f, before - 0.145f);
	}

	[Fact]
	public void EmptyFuelTiresTheHorseThenShowsTheFailedPanelAndStopsSwipes()
	{
		var gm = Open();
		var fuel = Script<PlayerFuelManagerCS>();
		var image = fuel.GetComponent<Image>();
		Engine.Run(5f);
		float before = image.fillAmount;
		Engine.Run(1f);
		// Fuel drops by FuelConsumtionSpeed each second and shows as a truncated percent: 0.734
		// reads "73%".
		Assert.Equal(before - fuel.FuelConsumtionSpeed, image.fillAmount, 3);
		Assert.Equal((int)(image.fillAmount * 100) + "%", fuel.FuelPercText.text);
		// The long hold drains the fuel. The reason is set at once while the play panel stays up,
		// and the failed panel follows 3 s later.
		Commands.Hold(700, 100, 13f);
		Assert.Equal("Horse Is Tired", PlayerPrefs.GetString("LEVEL_FAILED_REASON"));
		Assert.True(gm.PlayScreenObjects.activeSelf);
		Engine.Run(3f);
		Assert.True(Up(gm, gm.LevelFailedObjects));
		Assert.Equal(1, PlayerPrefs.GetInt("IS_PAUSED"));
		Assert.True(Logged("ShowInterstitial"));
		float speed = Script<hoMove>().speed;
		// After failing, a swipe changes no lane, the horse slows and the rivals still run; 5 s
		// on, time stops and so do the rivals.
		Commands.Swipe("right");
		Assert.Equal(0, Script<PlayerCarAI_CS>().CarLane);
		Assert.True(Script<hoMove>().speed < speed - 0.5f);
		Assert.True(gm.opponent_horses.All(a => a.isPlaying));
		Engine.Run(5f);
		Assert.Equal(0, Time.timeScale);
		Assert.DoesNotContain(gm.opponent_horses, a => a.isPlaying);
	}

	[Fact]
	public void LapsCountAtTheLineAndTheLapAfterTheFinalCompletesTheLevelAndUnlocksTheNext()
	{
		PlayerPrefs.SetInt("TOTAL_CASH", 7);
		var gm = Open();
		var lap = Script<LapCountManagerCS>();
		// The lap stays 1 through the first ten seconds; the 3000-step caps bound the waits for
		// lap 2 and for completion.
		Engine.Step();
		Assert.Equal(1, lap.CurrentLap);
		Assert.Equal("1/2", lap.LApTExt.text);
		Engine.Run(10f);
		Assert.Equal(1, lap.CurrentLap);
		for (int n = 0; n < 3000 && lap.CurrentLap < 2; n++) Engine.Step();
		Engine.Step();
		Assert.Equal("2/2", lap.LApTExt.text);
		Assert.Equal(1, PlayerPrefs.GetInt("FINAL_LAP"));
		// The final lap sets lane-changing speed to 2.4.
		Assert.Equal(2.4f, Script<LaneChangerCS>().LaneChangingSpeed);
		for (int n = 0; n < 3000 && PlayerPrefs.GetInt("RACE_COMPLETED") == 0; n++) Engine.Step();
		Assert.True(LapCountManagerCS.isLevelComplete && lap.FireWorks.activeSelf);
		// The complete panel appears between 4.9 and 5.1 s after the finish, with Level2 named
		// next and TOTAL_CASH left at 7.
		Engine.Run(4.9f);
		Assert.False(gm.LevelCompleteObjects.activeSelf);
		Engine.Run(0.2f);
		Assert.True(Up(gm, gm.LevelCompleteObjects));
		Assert.Equal("Level2", Game_Manager_CS.NextLevel_name);
		// A product of 1 needs both prefs equal, both 1 or both -1.
		Assert.Equal(1, PlayerPrefs.GetInt("IS_LEVEL2_LOCKED") * PlayerPrefs.GetInt("gameToMenu_admob"));
		Assert.Equal(7, PlayerPrefs.GetInt("TOTAL_CASH"));
		Engine.Run(3.1f);
		Assert.Equal(0, Time.timeScale);
		// LoadLevel2 reaches level selection, showing mission 2, within 0.4 s.
		gm.LoadLevel2();
		Engine.Run(0.4f);
		Assert.Equal("LevelSelection", Application.loadedLevelName);
		Assert.Equal(2, Script<LevelSelectionManagerNew>().MissionAtDisplay);
	}

	[Fact]
	public void BackKeyPausesAndResumesFromFiveSecondsAndTheShopOpensOnlyInPlay()
	{
		var gm = Open();
		Engine.Run(2f);
		// Before 5 s the shop call and Escape are ignored; at 5.2 s Escape opens the pause panel,
		// and time stops within 0.2 s.
		gm.OpenInAppInGamePlay();
		Assert.False(gm.In_App_Screen);
		Engine.Run(2f);
		Key(KeyCode.Escape);
		Assert.False(gm.PauseScreenObjects.activeSelf);
		Engine.Run(1.2f);
		Key(KeyCode.Escape);
		Assert.True(Up(gm, gm.PauseScreenObjects));
		Assert.Equal(1, PlayerPrefs.GetInt("IS_PAUSED"));
		Engine.Run(0.2f);
		Assert.Equal(0, Time.timeScale);
		// The shop must not open from pause. Escape resumes play; from play, the shop hides every
		// panel and stops time until Escape returns to play.
		gm.OpenInAppInGamePlay();
		Assert.True(gm.Pause_Screen);
		Key(KeyCode.Escape);
		Assert.True(Up(gm, gm.PlayScreenObjects));
		Assert.Equal(1, Time.timeScale);
		gm.OpenInAppInGamePlay();
		Assert.True(Up(gm, null) && gm.In_App_Screen);
		Assert.Equal(0, Time.timeScale);
		Key(KeyCode.Escape);
		Assert.True(Up(gm, gm.PlayScreenObjects));
		// Two steps after the mode scene is chosen, loading shows "10%"; ModeSelection is loaded
		// 0.4 s later.
		gm.LoadModeScene(true);
		Engine.Step();
		Engine.Step();
		Assert.True(gm.LoadingObjects.activeSelf);
		Assert.Equal("10%", gm.LoadingText.text);
		Engine.Run(0.4f);
		Assert.Equal("ModeSelection", Application.loadedLevelName);
	}
}
