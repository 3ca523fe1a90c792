/*
 * Plays through the tutorial level, the first-run gesture tutorial in endless mode, and two level
 * managers, using Commands to inject swipes and holds. The tutorial level freezes time while a
 * prompt waits and resumes only on that prompt's gesture. Tests therefore alternate gestures with
 * timed runs and check HelpNumber, Time.timeScale and the effect prefs. OpenTutorial seeds sound
 * and two of each pickup, then runs 3.1 seconds so the first prompt is showing. In endless mode
 * the tutorial pref moves from 5 at start through 1, 2 and 3 to 4 as each gesture is done.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TutorialTests : GameTest
{
	static SwipeCS_Tutorial OpenTutorial()
	{
		PlayerPrefs.SetInt("SOUND", 1);
		PlayerPrefs.SetInt("BOOST_PICKUP_NUMBERS", 2);
		PlayerPrefs.SetInt("SLOW_PICKUP_NUMBERS", 2);
		Engine.Open("Level_Tutorial");
		Engine.Run(3.1f);
		return Script<SwipeCS_Tutorial>();
	}

	[Fact]
	public void PromptsFreezeTimeUntilTheirOwnSwipeAndSidewaysMovesChangeLaneOnlyUnderTheFirst()
	{
		var help = OpenTutorial();
		var ai = help.PCAICS;
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(1, help.HelpNumber);
		Assert.True(help.TutorialRightLeftObjects.activeSelf && help.SwipeRLAudio.activeSelf);
		// An up swipe under the left-right prompt is ignored, while right releases time. The lane
		// is still 1 at 2.9 seconds, and prompt 2 has frozen time by 3.1; a left swipe under the
		// up prompt does not change lane.
		Commands.Swipe("up");
		Assert.Equal(1, help.HelpNumber);
		Commands.Swipe("right");
		Assert.Equal(1, Time.timeScale);
		Assert.False(help.TutorialRightLeftObjects.activeSelf);
		Engine.Run(2.9f);
		Assert.Equal(1, ai.CarLane);
		Engine.Run(0.2f);
		Assert.Equal(2, help.HelpNumber);
		Assert.True(help.TutorialUpObjects.activeSelf && Time.timeScale == 0);
		Commands.Swipe("left");
		Engine.Step();
		Assert.Equal(1, ai.CarLane);
	}

	[Fact]
	public void UpBoostsAndDownSlowsWhileCountsLastAndAnEmptyCountShowsItsHand()
	{
		var help = OpenTutorial();
		var cam = help.MCAPCS.GetComponent<Animation>();
		Commands.Swipe("right");
		Engine.Run(3.1f);
		// Up starts the boost: motion blur on, the camera boost clip, effects and shield, with the
		// mover covering 100 units in one second. Six seconds later blur is off and CurrentSpeed
		// is back within 1 of the mover's speed.
		Commands.Swipe("up");
		Assert.Equal(1, PlayerPrefs.GetInt("MOTION_BLUR"));
		Assert.True(cam.IsPlaying("CamAnimation12_BoostNew") && help.BoostEffectUI.activeSelf && help.BoostSheild.activeSelf);
		Assert.True(help.BlurrEffect.activeSelf && help.BoostActivatedSound.activeSelf);
		Assert.Equal(1, Time.timeScale);
		var mover = help.PCAICS.PlayerCarMover;
		var z = mover.transform.position.z;
		Engine.Run(1f);
		Assert.Equal(100, mover.transform.position.z - z, 0);
		Assert.Equal("Run", help.PCAICS.PlayerCar1.transform.GetChild(0).GetComponent<Animation>().Playing);
		Engine.Run(5f);
		Assert.Equal(0, PlayerPrefs.GetInt("MOTION_BLUR"));
		Assert.InRange(help.PCAICS.CurrentSpeed - mover.speed, 0, 1);
		Assert.False(help.BlurrEffect.activeSelf);
		// With no slow pickups left, two down swipes show the slow hand and its audio, set
		// SLOW_AUDIO_ONCE and keep prompt 3 up. With one pickup, down sets SLOW_EFFECT and halves
		// the time scale until the 6.1-second run ends.
		PlayerPrefs.SetInt("SLOW_PICKUP_NUMBERS", 0);
		Engine.Run(2.1f);
		Assert.Equal(3, help.HelpNumber);
		Commands.Swipe("down");
		Commands.Swipe("down");
		Assert.True(help.SlowHand.activeSelf && help.NoMoreSlowAudio.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("SLOW_AUDIO_ONCE"));
		Assert.Equal(3, help.HelpNumber);
		PlayerPrefs.SetInt("SLOW_PICKUP_NUMBERS", 1);
		Commands.Swipe("down");
		Assert.Equal(1, PlayerPrefs.GetInt("SLOW_EFFECT"));
		Assert.Equal(0.5f, Time.timeScale);
		Assert.True(cam.IsPlaying("CamAnimation9_Slow") && help.SlowEffectUI.activeSelf);
		Engine.Step();
		Assert.InRange(help.PCAICS.CurrentSpeed - mover.speed, 0, 1);
		Assert.True(help.SlowEffect.activeSelf);
		Engine.Run(6.1f);
		Assert.Equal(0, PlayerPrefs.GetInt("SLOW_EFFECT"));
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void TheFinishTextSpellsItselfThenTheCompletionPanelFreezesTimeAndTheLapLineCompletesToo()
	{
		var help = OpenTutorial();
		var tutor = Script<TutorialManagerNew>();
		// Escape pauses, with time at 0 and IS_PAUSED at 1; a second Escape shows the play screen,
		// but time stays at 0.
		Key(KeyCode.Escape);
		Assert.True(tutor.PauseScreenObjects.activeSelf && Time.timeScale == 0);
		Assert.Equal(1, PlayerPrefs.GetInt("IS_PAUSED"));
		Key(KeyCode.Escape);
		Assert.True(tutor.PlayScreenObjects.activeSelf && Time.timeScale == 0);
		// After DisableDownHelp, the finish text shows by 10.1 seconds and has spelled ENJOY THE
		// RACE! 2.1 seconds later. It then gives way to the completion panel, which keeps
		// IS_PAUSED and time at 0 and writes no tutorial pref.
		help.DisableDownHelp();
		Engine.Run(10.1f);
		Assert.True(help.TutorialCompTextObjects.activeSelf);
		Engine.Run(2.1f);
		Assert.Equal("ENJOY THE RACE!", Script<TutorialCompleteTextAnim>().MyText.text);
		Engine.Run(6f);
		Assert.True(tutor.TutorialCompleteObjects.activeSelf && !tutor.PlayScreenObjects.activeSelf && !help.TutorialCompTextObjects.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("IS_PAUSED"));
		Engine.Step();
		Assert.Equal(0, Time.timeScale);
		Assert.False(PlayerPrefs.HasKey("tutorial"));
		tutor.LoadLevel1();
		Engine.Run(0.4f);
		Assert.Equal("Level1", Application.loadedLevelName);

		OpenTutorial();
		// Setting lap 2 directly ends the race within two frames: RACE_COMPLETED is 1 and one of
		// the two finish camera clips is playing.
		Script<LapCountManagerCS>().CurrentLap = 2;
		Engine.Step();
		Engine.Step();
		Assert.Equal(1, PlayerPrefs.GetInt("RACE_COMPLETED"));
		Assert.Contains(Script<MainCamAnimationPlayerCS>().GetComponent<Animation>().Playing, new[] { "CamAnimation17_RaceComplete", "CamAnimation18_RaceComplete2" });
	}

	[Fact]
	public void AFirstRaceAsksForEachGestureInTurnAndIgnoresTheOthers()
	{
		Engine.Open("EndlessMode");
		Engine.Step();
		var gm = Script<Game_Manager_CS>();
		// A fresh endless run starts the tutorial at 5 and shows the left-right prompt at stage 1
		// by 6.6 seconds. Escape is ignored during the tutorial, and a wrong gesture leaves the
		// prompt up.
		Assert.True(Game_Manager_CS.isTutorial);
		Assert.Equal(5, PlayerPrefs.GetInt("tutorial"));
		Engine.Run(6.6f);
		Assert.True(gm.swipLeftRight.activeSelf && !gm.dust_particles.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("tutorial"));
		Key(KeyCode.Escape);
		Assert.False(gm.PauseScreenObjects.activeSelf);
		Commands.Swipe("up");
		Assert.True(gm.swipLeftRight.activeSelf);
		Commands.Swipe("left");
		Assert.True(Logged("LeftSwipe"));
		Assert.False(gm.swipLeftRight.activeSelf);
		Engine.Run(4.1f);
		Assert.True(gm.swipUp.activeSelf);
		Assert.Equal(2, PlayerPrefs.GetInt("tutorial"));
		Commands.Swipe("up");
		Assert.False(gm.swipUp.activeSelf);
		Engine.Run(2.1f);
		Assert.Equal(3, PlayerPrefs.GetInt("tutorial"));
		Assert.True(gm.push_hand.activeSelf && gm.pushAnim.IsPlaying("PushButtonAnim"));
		// The hold at the push hand moves the stage to 4; two seconds later the tutorial is over
		// and its manager object is disabled.
		Commands.Hold(700, 100, 0.5f);
		Assert.Equal(4, PlayerPrefs.GetInt("tutorial"));
		Assert.False(gm.push_hand.activeSelf);
		Engine.Run(2f);
		Assert.False(Game_Manager_CS.isTutorial);
		Assert.True(gm.tutorial_complete.activeSelf);
		Assert.False(Script<TutorialManager>().gameObject.activeSelf);
	}

	[Fact]
	public void EndlessModeKeepsOneRandomHurdleCountsEndlessAndUnlocksNothing()
	{
		// Stage 4 skips the gesture tutorial.
		PlayerPrefs.SetInt("tutorial", 4);
		Engine.Open("EndlessMode");
		Engine.Step();
		var pickups = Script<PickUpsAndHurdleManagerEndless>();
		var hurdles = new[] { pickups.Hurdle1, pickups.Hurdle2, pickups.Hurdle3, pickups.Hurdle4, pickups.Hurdle5, pickups.Hurdle6 };
		Assert.Single(hurdles, h => h.activeSelf);
		// Each of sixty random picks leaves exactly one hurdle active, and the test expects all
		// six to come up.
		var kept = Enumerable.Range(0, 60).Select(_ => { pickups.ChooseRandomHurdle(); return hurdles.Single(h => h.activeSelf); }).Distinct();
		Assert.Equal(6, kept.Count());
		// Endless mode places 15 cash packs and labels laps Endless; completing it sets no next
		// level and writes no LOCKED pref.
		Assert.Equal(15, Engine.Live().Count(g => g.name == "CashPack(Clone)"));
		Engine.Step();
		Assert.Equal("Endless", Script<LapCountManagerCS>().LApTExt.text);
		Script<Game_Manager_CS>().ShowLevelCompleteObjects();
		Assert.Equal("", Game_Manager_CS.NextLevel_name);
		Assert.DoesNotContain(PlayerPrefs.Lines(), l => l.Contains("LOCKED"));
	}

	[Fact]
	public void LevelTwosManagerStocksTheNextLapAtPoint95AndItsFinishUnlocksLevelThree()
	{
		PlayerPrefs.SetInt("tutorial", 4);
		Engine.Open("Level2");
		Engine.Step();
		Assert.Single(Engine.Live(), g => g.name == "SlowMotionPack(Clone)");
		Assert.Single(Engine.Live(), g => g.name == "HealthPack(Clone)");
		int fuel = Engine.Live().Count(g => g.name == "FuelPack(Clone)");
		var player = Script<hoMove>();
		// Placing the player at path child 94 with currentPoint 95 triggers the lap-2 stocking,
		// which adds fuel packs.
		player.transform.position = player.path.GetChild(94).position;
		player.currentPoint = 95;
		Engine.Step();
		Assert.True(Logged("place Lap2 Items"));
		Assert.True(Engine.Live().Count(g => g.name == "FuelPack(Clone)") > fuel);
		// Finishing level 2 names Level3 as next and writes 1 to its lock pref, the same value the
		// level-selection tests use to open a mission.
		Script<Game_Manager_CS>().ShowLevelCompleteObjects();
		Assert.Equal("Level3", Game_Manager_CS.NextLevel_name);
		Assert.Equal(1, PlayerPrefs.GetInt("IS_LEVEL3_LOCKED"));
	}
}
