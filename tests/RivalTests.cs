/*
 * Checks traffic cars, horse rivals, quad bikes and the endless-mode car by loading a level with a
 * chosen racer, then moving the player or rival by hand. RunUntil turns its limit in seconds into
 * steps at 30 a second and fails if the condition never holds. PlayerAt puts the player's mover on
 * a waypoint and aims it at the next one. The gaps between rival and player are taken as waypoint
 * differences modulo 101, so they stay right when one has passed the last point.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class RivalTests : GameTest
{
	static void Open(string scene, int car = 1)
	{
		PlayerPrefs.SetInt("tutorial", 4);
		PlayerPrefs.SetInt("OPPONENT_CAR", car);
		Engine.Open(scene);
		Engine.Step();
	}

	static void RunUntil(Func<bool> done, float seconds = 30)
	{
		// The default 30 s allows 900 steps; 2 s allows 60.
		for (int n = 0; n < seconds * 30 && !done(); n++) Engine.Step();
		Assert.True(done());
	}

	/// <summary>Puts the player's mover on waypoint point of its path.</summary>
	static hoMove PlayerAt(int point)
	{
		var player = Script<PlayerCarAI_CS>().PlayerCarMover;
		player.transform.position = player.path.GetChild(point).position;
		// point + 1 makes the waypoint after the one stood on the next target, so the mover does
		// not turn back.
		player.currentPoint = point + 1;
		return player;
	}

	[Fact]
	public void TrafficRacesHiddenToItsStartThenShowsInItsLaneAndShiftsAfterThePlayerPasses()
	{
		Open("Level1");
		// The traffic pattern picked at load must lie between 1 and 10.
		Assert.InRange(PlayerPrefs.GetInt("CARS_PATTERN"), 1, 10);
		var car = Obj("Traffic1Car");
		var ai = car.GetComponent<Opponent_AI>();
		var box = car.GetComponent<BoxCollider>();
		// Until point 20 the car is hidden, a trigger, and moving at 1000, so it reaches its start
		// within 2 s.
		Assert.True(box.isTrigger && !ai.MyCarMesh.activeSelf && ai.MYHoMove.speed == 1000);
		RunUntil(() => ai.MYHoMove.currentPoint == 20, 2);
		Engine.Step();
		Assert.True(!box.isTrigger && ai.MyCarMesh.activeSelf && !ai.MyCarMesh2.activeSelf);
		// Once shown, x is MyLane × 14, so lane -1 sits at -14; the shadow takes that x at height
		// -3.85.
		Assert.Equal(ai.MyLane * 14, car.transform.localPosition.x);
		Assert.Equal(new Vector3(ai.MyLane * 14, -3.85f, 0), Obj("Traffic1Shadow").transform.localPosition);
		Engine.Run(3f);
		Assert.Equal(20, ai.MYHoMove.speed, 1);
		var player = Script<PlayerCarAI_CS>().PlayerCarMover;
		player.Stop();
		// With the player stopped 60 ahead, the car's NormalSpeed becomes 30.
		player.transform.position = car.transform.position + car.transform.forward * 60;
		Engine.Step();
		Assert.Equal(30, ai.NormalSpeed);
		// Placing the player 10 ahead and 6 to the side shifts the car: a new starting point,
		// hidden and a trigger again, then NormalSpeed 10 and later 50.
		player.transform.position = car.transform.position + car.transform.forward * 10 + car.transform.right * 6;
		Engine.Run(1.1f);
		Assert.NotEqual(20, ai.StartingPoint);
		Assert.True(box.isTrigger && !ai.MyCarMesh.activeSelf);
		Engine.Run(1f);
		Assert.Equal(10, ai.NormalSpeed);
		Engine.Run(2f);
		Assert.Equal(50, ai.NormalSpeed);
	}

	[Fact]
	public void AHitTrafficCarPlaysItsHitOnceAndShiftsNoMoreWhileItsShadowFollowsIt()
	{
		Open("Level1");
		var car = Obj("Traffic1Car");
		var ai = car.GetComponent<Opponent_AI>();
		Engine.Run(4f);
		Commands.Send("Traffic1Car", "OnPlayerHit");
		Engine.Step();
		// After OnPlayerHit the hit plays, with once set and the first-hit flag cleared.
		Assert.True(ai.OCM.once && !ai.OCM.Play_First_Hit_Animation);
		Assert.True(ai.MyCarMesh.GetComponent<Animation>().IsPlaying("CarHit"));
		var player = Script<PlayerCarAI_CS>().PlayerCarMover;
		player.Stop();
		player.transform.position = car.transform.position + car.transform.forward * 10;
		// The hit car keeps starting point 20 instead of shifting, and its shadow follows the
		// moved x and z: (3, 0, 1) gives (3, -3.85, 1).
		car.transform.localPosition = new Vector3(3, 0, 1);
		Engine.Run(1.5f);
		Assert.Equal(20, ai.StartingPoint);
		Assert.Equal(new Vector3(3, -3.85f, 1), Obj("Traffic1Shadow").transform.localPosition);
	}

	[Fact]
	public void HorseRivalsStartAheadInTheirLanesJumpHurdlesSlowBehindRivalsAndCountLaps()
	{
		Open("Level1");
		var rival = Obj("Rival1").GetComponent<Opponent_AI_New>();
		var body = rival.MyInnerBody;
		var clips = body.GetComponent<Animation>();
		// Rivals start at point 20 or later at speed 36; Rival1's body sits at x -4.7 and idles
		// until the start.
		Assert.True(rival.Mover.currentPoint >= 20 && rival.Mover.speed == 36);
		Assert.Equal(-4.7f, body.localPosition.x, 3);
		Assert.True(clips.IsPlaying("Idle"));
		Engine.Run(5f);
		Assert.False(clips.IsPlaying("Idle"));
		// Restarting the rival at z 115 meets a hurdle: collisions go off on the first step, the
		// jump plays on the next, and collisions return within 0.8 s.
		rival.Mover.currentPoint = 0;
		rival.Mover.StartMove();
		rival.transform.position = new Vector3(0, 0, 115);
		rival.transform.rotation = rival.Mover.transform.rotation = Quaternion.identity;
		Engine.Step();
		Assert.False(body.GetComponent<Rigidbody>().detectCollisions);
		Engine.Step();
		Assert.True(clips.IsPlaying("Jump"));
		Engine.Run(0.8f);
		Assert.True(body.GetComponent<Rigidbody>().detectCollisions);
		// The mover has run 26 steps (two single steps plus 0.8 s) at 36 per second: 26 × 36 / 30
		// = 31.2 on z.
		Assert.Equal(26 * 36 / 30f, rival.Mover.transform.position.z, 1);
		var other = Obj("Rival2").GetComponent<Opponent_AI_New>();
		other.GetComponent<ObjectFollowCS>().enabled = false;
		// A second rival placed 10 ahead and 9.4 to the left, with follow off, must slow Rival1 to
		// 26.
		other.transform.position = rival.transform.position + rival.transform.forward * 10 + new Vector3(-9.4f, 0, 0);
		other.transform.rotation = rival.transform.rotation;
		Engine.Step();
		Assert.Equal(26, rival.Mover.speed);
		// Reaching point 100 counts a second lap; two seconds later NormalSpeed lies between 36
		// and 44.
		rival.Mover.currentPoint = 100;
		Engine.Step();
		Assert.Equal(2, rival.MyLap);
		Engine.Run(2f);
		Assert.InRange(rival.NormalSpeed, 36, 44);
	}

	[Fact]
	public void AHitRivalPlaysItsLaneCrashAndARevivePutsItBackOnItsMover()
	{
		Open("Level1");
		Engine.Run(6f);
		Commands.Send("Rival1Body", "OnPlayerHit");
		var body = Obj("Rival1Body");
		// A hit on Rival1's body plays the left-lane crash. grant_revive must then turn follow
		// back on, freeze the body without gravity, and bring Rival1 within 5 units of its mover.
		Assert.True(body.GetComponent<Animation>().IsPlaying("LeftLaneCrashAnimation"));
		var follow = Obj("Rival1").GetComponent<ObjectFollowCS>();
		follow.enabled = false;
		Obj("Rival1").transform.position = new Vector3(5, 0, 5);
		Script<ReviveCancelManagerCS>().grant_revive();
		Engine.Run(0.2f);
		Assert.True(follow.enabled);
		Assert.Equal(RigidbodyConstraints.FreezeAll, body.GetComponent<Rigidbody>().constraints);
		Assert.False(body.GetComponent<Rigidbody>().useGravity);
		Assert.True(Vector3.Distance(Obj("Rival1Mover").transform.position, Obj("Rival1").transform.position) < 5);
	}

	[Fact]
	public void PositionsRankThePlayerByLapsThenWaypointsOnlyWhereTheRaceHasRivalsOrIsEndless()
	{
		Open("Level1");
		Engine.Run(2f);
		var positions = Script<PositionCalculator>();
		// The player starts at "Position 3/3". At waypoint 60 on the same lap it ranks first, and
		// with lap 0 it drops back to third.
		Assert.Equal("Position 3/3", positions.PositionText.GetComponent<UnityEngine.UI.Text>().text);
		PlayerAt(60);
		Engine.Run(0.1f);
		Assert.Equal(1, positions.MyCurrentPosition);
		Script<LapCountManagerCS>().CurrentLap = 0;
		Engine.Step();
		Assert.Equal(3, positions.MyCurrentPosition);
		// Endless mode has no opponents, yet the calculator stays enabled.
		Open("EndlessMode");
		Assert.False(Script<Game_Manager_CS>().HasOpponents);
		Assert.True(Script<PositionCalculator>().enabled);
	}

	[Fact]
	public void TheKnockoutLineFailsThePlayerWhoComesThird()
	{
		Open("Level4");
		var line = Script<eliminator>();
		Assert.Equal("No Reason", PlayerPrefs.GetString("LEVEL_FAILED_REASON"));
		// The knockout line's collider is off at load and on by 6 s.
		Assert.False(line.GetComponent<BoxCollider>().enabled);
		Engine.Run(6f);
		Assert.True(line.GetComponent<BoxCollider>().enabled);
		// The second crossing fails no one; the third sets "Eliminated", shows the failed panel
		// and leaves lap text "2".
		RunUntil(() => eliminator.collision_counter == 2);
		Assert.Equal("No Reason", PlayerPrefs.GetString("LEVEL_FAILED_REASON"));
		RunUntil(() => eliminator.collision_counter == 3);
		Assert.Equal("Eliminated", PlayerPrefs.GetString("LEVEL_FAILED_REASON"));
		Assert.True(Script<Game_Manager_CS>().LevelFailedObjects.activeSelf);
		Assert.Equal("2", Script<LapCountManagerCS>().LApTExt.text);
	}

	[Fact]
	public void AGoodRideInTheKnockoutComesSecondSoTheThirdRivalIsSwitchedOffThenCrossesFirstAndWins()
	{
		Open("Level4", 6);
		// With racer 6 and a held push, the third crossing must switch Rival2's body off, and the
		// fourth completes the level with no fail reason.
		Commands.Hold(700, 100, 9);
		RunUntil(() => eliminator.collision_counter == 3);
		Assert.False(Obj("Rival2Body").activeSelf);
		RunUntil(() => eliminator.collision_counter == 4, 20);
		Assert.True(eliminator.complete_on_eliminate && LapCountManagerCS.isLevelComplete);
		Assert.Equal("No Reason", PlayerPrefs.GetString("LEVEL_FAILED_REASON"));
	}

	[Fact]
	public void QuadBikesShiftFortyPointsAheadWhenThePlayerComesUpBehindThemAndWearRandomPaint()
	{
		Open("Level5");
		var quad = Obj("Quad1").GetComponent<Opponent_AI_NewQuaq>();
		var body = quad.MyInnerBody.GetComponent<MeshRenderer>();
		// The body's material must equal the value of one of the color manager's public fields.
		Assert.Contains(body.material, Script<OppQuadBikeColorManagerCS>().GetType().GetFields().Select(f => f.GetValue(Script<OppQuadBikeColorManagerCS>())));
		var driver = Script<DriverColorManagerOpp>();
		Assert.Same(driver.GetComponent<SkinnedMeshRenderer>().material, driver.HelmetRenderer.material);
		var trim = Script<OppQuadBikeColorManagerCS2>();
		trim.ChooseRandomColor();
		// The trim roll must leave material slot 6 filled.
		Assert.NotNull(trim.GetComponent<MeshRenderer>().materials[6]);
		RunUntil(() => Logged("Shifting Forward!"));
		Engine.Step();
		// One step after the first "Shifting Forward!" there is still only one such log.
		Assert.Single(Engine.Logs, l => l.Contains("Shifting Forward!"));
		var player = Script<PlayerCarAI_CS>().PlayerCarMover;
		Assert.False(quad.GetComponent<ObjectFollowCS>().enabled);
		// Gap modulo 101: with the quad at 20 and the player at 80, (20 − 80 + 101) % 101 = 41,
		// inside 38–41.
		Assert.InRange((quad.Mover.currentPoint - player.currentPoint + 101) % 101, 38, 41);
		// Follow stays off through the shift and is back on 1.6 s later.
		Engine.Run(1.6f);
		Assert.True(quad.GetComponent<ObjectFollowCS>().enabled);
		// On the final lap, a player at waypoint 70 gets "Stop Shifting" logged.
		PlayerPrefs.SetInt("FINAL_LAP", 1);
		PlayerAt(70);
		Engine.Step();
		Assert.True(Logged("Stop Shifting"));
	}

	[Fact]
	public void EndlessModeRunsOneCarRivalThatShowsTheChosenCarAndJumpsAheadWhenPassed()
	{
		Open("EndlessMode", 2);
		var cars = Engine.Live().Select(g => g.GetComponent<Opponent_AI_CS>()).Where(c => c != null).ToList();
		// Exactly one Opponent_AI_CS is active; for racer 2 it shows OppCar2 instead of OppCar1 by
		// 1.1 s.
		var car = Assert.Single(cars, c => c.gameObject.activeInHierarchy);
		Assert.False(car.OppCar2.activeSelf);
		Engine.Run(1.1f);
		Assert.True(car.OppCar2.activeSelf && !car.OppCar1.activeSelf);
		var paint = car.OppCar2.GetComponent<MeshRenderer>().material;
		int point = car.Mover.currentPoint;
		// Passing the car by one point makes it jump 38–41 ahead and take new paint within 1.6 s.
		var player = PlayerAt(point + 1);
		Engine.Step();
		Assert.InRange((car.Mover.currentPoint - player.currentPoint + 101) % 101, 38, 41);
		Engine.Run(1.6f);
		Assert.NotSame(paint, car.OppCar2.GetComponent<MeshRenderer>().material);
		// A jump of 38–41 from point 79 passes point 100, so this case relies on the gap being
		// taken modulo 101.
		car.Mover.currentPoint = 79;
		player = PlayerAt(80);
		Engine.Step();
		Assert.InRange((car.Mover.currentPoint - player.currentPoint + 101) % 101, 38, 41);
		Engine.Run(1.6f);
		Assert.True(car.GetComponent<ObjectFollowCS>().enabled);
	}
}
