/*
 * Builds the race levels: each calls Race for its game manager and lap manager, adds horse rivals,
 * then traffic, quads or car rivals on the player's path, and wires one or two pickup managers to
 * that path, the player mover, the lap manager and a shared set of pack prefabs. The helper
 * builders return the AI or group they create so a level can hand it to PositionCalculator or
 * OpponentChooser. Several steps depend on order, because tags, the HasOpponents flag and child
 * indices rely on what earlier calls have already created.
 */
using System.Linq;
using UnityEngine;
using static Build;

public static partial class Scenes
{
	static void Level2()
	{
		var (gm, lap) = Race(4);
		HorseRivals(gm, lap);
		// The second argument becomes each car's CurrentLevel and the third is the car count, so
		// Level2 gets three traffic cars marked level 2.
		Traffic(gm, 2, 3);
		var packs = new Packs();
		// The manager takes the root object of the player's path, the player's mover and the lap
		// manager; the six packs come from one Packs instance, so every manager in a level shares
		// the same prefabs.
		var pickups = Obj("PickUps").AddComponent<PickUpsManagerLevel2>();
		(pickups.PathParent, pickups.PlayerhoMove, pickups.LCMCS) = (gm.hoMove_Obj.path.gameObject, gm.hoMove_Obj, lap);
		(pickups.FuelPackk, pickups.HealthPackk, pickups.CashPack, pickups.SlowMotionPack, pickups.BoostPack, pickups.RevivePack) =
			(packs.Fuel, packs.Health, packs.Cash, packs.Slow, packs.Boost, packs.Revive);
	}

	/// <summary>Level3: its own pickup manager and, beside it, PickUpsManager's fuel and health in the outer lanes.</summary>
	static void Level3()
	{
		var (gm, lap) = Race(6);
		HorseRivals(gm, lap);
		// Same car count as Level2, but the cars carry CurrentLevel 3.
		Traffic(gm, 3, 3);
		var packs = new Packs();
		var pickups = Obj("PickUps").AddComponent<PickUpsManagerLevel3>();
		(pickups.PathParent, pickups.PlayerhoMove, pickups.LCMCS) = (gm.hoMove_Obj.path.gameObject, gm.hoMove_Obj, lap);
		(pickups.FuelPackk, pickups.HealthPackk, pickups.CashPack, pickups.SlowMotionPack, pickups.BoostPack, pickups.RevivePack) =
			(packs.Fuel, packs.Health, packs.Cash, packs.Slow, packs.Boost, packs.Revive);
		// A second manager goes on the same PickUps object and gets only fuel and health. Points
		// then fills its Lap…Point fields: a field ending in 4 gives n = 3, so fuel is 10 + 12·1 +
		// 2 = 24 and health 55 + 8·1 + 2 = 65.
		var more = pickups.gameObject.AddComponent<PickUpsManager>();
		(more.PathParent, more.PlayerHomove, more.LCM, more.FuelPackk, more.HealthPackk) = (gm.hoMove_Obj.path.gameObject, gm.hoMove_Obj, lap, packs.Fuel, packs.Health);
		Points(more);
	}

	/// <summary>The knockout: the eliminator on the lap line counts the player ("opp_p") and the rivals ("opp_e").</summary>
	static void Level4()
	{
		var (gm, lap) = Race(6, true);
		// Set on the lap manager straight after Race, before any rival exists.
		lap.knock_out = true;
		// Speeds that let a good ride come second at the first crossing after 6 s and then win.
		HorseRivals(gm, lap, 36, 30);
		// The true argument also reaches inactive children, so every animation controller under
		// the player's mover is tagged.
		foreach (var horse in gm.hoMove_Obj.GetComponentsInChildren<PlayerAnimationController>(true)) horse.tag = "opp_p";
		// This must follow HorseRivals, because OppOnCrashNew is added to each rival body there;
		// only bodies that are live at this point get the "opp_e" tag.
		foreach (var rival in Engine.Live().Where(g => g.GetComponent<OppOnCrashNew>() != null)) rival.tag = "opp_e";
		var packs = new Packs();
		var pickups = Obj("PickUps").AddComponent<PickUpsManagerLevel4>();
		(pickups.PathParent, pickups.PlayerhoMove, pickups.LCMCS) = (gm.hoMove_Obj.path.gameObject, gm.hoMove_Obj, lap);
		(pickups.FuelPackk, pickups.HealthPackk, pickups.CashPack, pickups.SlowMotionPack, pickups.BoostPack, pickups.RevivePack) =
			(packs.Fuel, packs.Health, packs.Cash, packs.Slow, packs.Boost, packs.Revive);
		// PickUpsManager2 takes the same fields as PickUpsManager and gets the same Points layout.
		var more = pickups.gameObject.AddComponent<PickUpsManager2>();
		(more.PathParent, more.PlayerHomove, more.LCM, more.FuelPackk, more.HealthPackk) = (gm.hoMove_Obj.path.gameObject, gm.hoMove_Obj, lap, packs.Fuel, packs.Health);
		Points(more);
	}

	static void Level5()
	{
		var (gm, lap) = Race(6);
		HorseRivals(gm, lap);
		// Two quads start at waypoints 10 and 14, in lanes -1 and 1, with no traffic in this
		// level.
		Quad("Quad1", gm, 10, -1);
		Quad("Quad2", gm, 14, 1);
		var packs = new Packs();
		// The only manager here is PickUpsManagerL3, which uses the PlayerHomove/LCM field names
		// and gets its points from Points.
		var pickups = Obj("PickUps").AddComponent<PickUpsManagerL3>();
		(pickups.PathParent, pickups.PlayerHomove, pickups.LCM, pickups.FuelPackk, pickups.HealthPackk) = (gm.hoMove_Obj.path.gameObject, gm.hoMove_Obj, lap, packs.Fuel, packs.Health);
		Points(pickups);
	}

	/// <summary>
	/// The endless race: the horse rivals, of six car rivals the one OpponentChooser switches on, six
	/// hurdles of which the pickup manager keeps one, and the timed swipe hints.
	/// </summary>
	static void EndlessMode()
	{
		var (gm, lap) = Race(100);
		HorseRivals(gm, lap);
		// HorseRivals has just set this to true, so the order matters; placed before that call,
		// the flag would end up true.
		gm.HasOpponents = false;
		var chooser = Obj("OpponentChooser").AddComponent<OpponentChooser>();
		// For i = 1..6 the start waypoints are 30, 40, 50, 60, 70 and 80, and i % 3 - 1 gives
		// lanes 0, 1, -1, 0, 1, -1.
		var groups = Enumerable.Range(1, 6).Select(i => CarRival("CarRival" + i, gm, 20 + 10 * i, i % 3 - 1)).ToArray();
		// CarRival returns the group object, not the AI, and groups[k] fills OpponentGroup k+1.
		chooser.OpponentGroup1 = groups[0];
		chooser.OpponentGroup2 = groups[1];
		chooser.OpponentGroup3 = groups[2];
		chooser.OpponentGroup4 = groups[3];
		chooser.OpponentGroup5 = groups[4];
		chooser.OpponentGroup6 = groups[5];

		var packs = new Packs();
		var pickups = Obj("PickUps").AddComponent<PickUpsAndHurdleManagerEndless>();
		(pickups.PathParent, pickups.PlayerhoMove, pickups.LCMCS) = (gm.hoMove_Obj.path.gameObject, gm.hoMove_Obj, lap);
		(pickups.FuelPackk, pickups.HealthPackk, pickups.CashPack, pickups.RevivePack) = (packs.Fuel, packs.Health, packs.Cash, packs.Revive);
		// Hurdles 1–3 sit at x 0, z 130, 160 and 250, turned 0°; hurdles 4–6 sit at x 60, z 250,
		// 160 and 70, turned 180°. The two Select indices restart at 0, hence the +1 and +4
		// offsets in the names.
		var hurdles = new[] { 130, 160, 250 }.Select((z, i) => Hurdle("Hurdle" + (i + 1), gm, new Vector3(0, 0, z), 0))
			.Concat(new[] { 250, 160, 70 }.Select((z, i) => Hurdle("Hurdle" + (i + 4), gm, new Vector3(60, 0, z), 180))).ToArray();
		(pickups.Hurdle1, pickups.Hurdle2, pickups.Hurdle3, pickups.Hurdle4, pickups.Hurdle5, pickups.Hurdle6) = (hurdles[0], hurdles[1], hurdles[2], hurdles[3], hurdles[4], hurdles[5]);

		var hints = Obj("TutorialManager").AddComponent<TutorialManager>();
		hints.RightLeftHelpObjects = Obj("RightLeftHelp", hints.gameObject, false);
		hints.UpHelpObjects = Obj("UpHelp", hints.gameObject, false);
		hints.DownHelpObjects = Obj("DownHelp", hints.gameObject, false);
		// An object named "Swipe" with a SwipeCS must already exist; otherwise Find returns null
		// and GetComponent throws.
		hints.SS = GameObject.Find("Swipe").GetComponent<SwipeCS>();
	}

	/// <summary>
	/// Builds a knockout line with a 30×6×2 trigger box that starts disabled, tied to the game
	/// manager, with level_Number 3.
	/// </summary>
	static void Eliminator(Game_Manager_CS gm)
	{
		var line = Obj("Eliminator");
		var box = line.AddComponent<BoxCollider>();
		box.size = new Vector3(30, 6, 2);
		box.isTrigger = true;
		box.enabled = false;
		var knockout = line.AddComponent<eliminator>();
		knockout.GMCS = gm;
		knockout.is_knockOut = true;
		knockout.level_Number = 3;
	}

	/// <summary>
	/// Two horse rivals on the player's path, from waypoint 20 in the side lanes at their speeds;
	/// PositionCalculator ranks the player among them, and the race manager starts their sounds and dust.
	/// </summary>
	static void HorseRivals(Game_Manager_CS gm, LapCountManagerCS lap, float speed1 = 36, float speed2 = 40)
	{
		// Rival1 rides lane -1 at speed1 and Rival2 lane 1 at speed2, which is 36 and 40 by
		// default.
		var rivals = new[] { HorseRival("Rival1", gm, -1, speed1), HorseRival("Rival2", gm, 1, speed2) };
		gm.HasOpponents = true;
		// These arrays are index-aligned with rivals, so entry 0 always belongs to Rival1.
		gm.opponent_horses = rivals.Select(r => r.MyInnerBody.GetComponent<AudioSource>()).ToArray();
		// Child 1 is Dust only because HorseRival creates RayOrigin first and Dust second; Wheel
		// is added after them.
		gm.dust_Enemy = rivals.Select(r => r.MyInnerBody.GetChild(1).gameObject).ToArray();
		// Race must have put a PositionCalculator on the game manager's object; otherwise this is
		// null and the assignments below throw.
		var positions = gm.GetComponent<PositionCalculator>();
		positions.PlayerMover = gm.hoMove_Obj;
		positions.PlayerLapManager = lap;
		positions.Opp1AI = rivals[0];
		positions.Opp2AI = rivals[1];
		positions.Opp1Mover = rivals[0].Mover;
		positions.Opp2Mover = rivals[1].Mover;
		positions.PositionText = Text("PositionText", GameObject.Find("Canvas")).gameObject;
	}

	static Opponent_AI_New HorseRival(string name, Game_Manager_CS gm, int lane, float speed)
	{
		var path = gm.hoMove_Obj.path;
		// The mover is a separate top-level object on the player's path; the root follows it
		// through ObjectFollowCS.
		var mover = Obj(name + "Mover").AddComponent<iMove>();
		mover.path = path;
		var root = Obj(name);
		root.tag = "Opponent";
		// The path needs at least 21 waypoints, or GetChild(20) throws.
		root.transform.position = path.GetChild(20).position;
		var body = Obj(name + "Body", root);
		body.tag = "Opponent";
		Box(body, new Vector3(2, 3, 4), 1.5f);
		body.AddComponent<Rigidbody>();
		var ray = Obj("RayOrigin", body);
		ray.transform.localPosition = new Vector3(0, 0, 2.5f);
		Obj("Dust", body, false);
		// HorseRivals collects this AudioSource into opponent_horses.
		body.AddComponent<AudioSource>().clip = Clip("Gallop");
		var clips = body.AddComponent<Animation>();
		foreach (var clip in new[] { "Idle", "Walk", "Run" }) AddClip(clips, clip, 1, true);
		foreach (var clip in new[] { "Jump", "LeftLaneCrashAnimation", "CenterLaneCrashAnimation1", "CenterLaneCrashAnimation2", "RightLaneCrashAnimation" }) AddClip(clips, clip, 0.8f);
		var moves = body.AddComponent<OpponentAnimationController>();
		// The names handed to the controller must match clips added just above.
		moves.OppImove = mover;
		moves.IdleAnimationName = "Idle";
		moves.WalkAnimationName = "Walk";
		moves.RunningAnimationName = "Run";
		moves.JumpAnimationName = "Jump";

		var ai = root.AddComponent<Opponent_AI_New>();
		ai.Mover = mover;
		ai.CarLane = lane;
		ai.NormalSpeed = speed;
		ai.MyInnerBody = body.transform;
		ai.raycastObject = ray;
		ai.MyAnimController = moves;
		var follow = root.AddComponent<ObjectFollowCS>();
		follow.Object_To_Follow = mover.gameObject;
		root.AddComponent<random_normalSpeed>();
		// The crash handler links back to the AI and the follower, and its presence is what Level4
		// uses to tag rivals "opp_e".
		var crash = body.AddComponent<OppOnCrashNew>();
		crash.ParentAI = ai;
		crash.ParentMover = follow;
		Obj("Wheel", body).AddComponent<opp_wheel_rotator>();
		return ai;
	}

	/// <summary>Traffic: cars on a wider road of 140 waypoints, their lanes at x -14, 0 and 14, each with its shadow.</summary>
	static void Traffic(Game_Manager_CS gm, int level, int cars)
	{
		// Traffic runs on its own track, not the player's path, and each car moves by hoMove
		// instead of iMove.
		var path = Track("TrafficPath", 60, 300);
		for (int i = 1; i <= cars; i++)
		{
			var root = Obj("Traffic" + i);
			root.tag = "Opponent";
			root.AddComponent<hoMove>().path = path;
			var car = Obj("Traffic" + i + "Car", root);
			car.tag = "Opponent";
			Box(car, new Vector3(3, 3, 5), 1.5f);
			// It starts out as Opponent_AI keeps it until it reaches StartingPoint: a trigger.
			car.GetComponent<BoxCollider>().isTrigger = true;
			car.AddComponent<Rigidbody>();
			var ai = car.AddComponent<Opponent_AI>();
			ai.MYHoMove = root.GetComponent<hoMove>();
			ai.OCM = car.AddComponent<OpponentCrashManager>();
			ai.OLCC = car.AddComponent<OpponentLaneChageController>();
			// CarNumber is 1-based, from 1 up to cars.
			ai.CarNumber = i;
			ai.CurrentLevel = level;
			ai.Player_Car = gm.hoMove_Obj.transform;
			ai.MyCarMesh = CarMesh("CarMesh1", car);
			ai.MyCarMesh2 = CarMesh("CarMesh2", car);
			var speeds = car.AddComponent<OpponentSpeedChanger>();
			speeds.CanChangeSpeed = true;
			speeds.Player_Car = gm.hoMove_Obj.transform;
			var shadow = Obj("Traffic" + i + "Shadow", root);
			shadow.AddComponent<MeshRenderer>();
			// The shadow holds the AI, the car and both meshes, the same two that the AI keeps.
			var freeze = shadow.AddComponent<FreezeMyPosition>();
			freeze.OAI = ai;
			freeze.Car1 = car;
			freeze.CarRend1 = ai.MyCarMesh;
			freeze.CarRend2 = ai.MyCarMesh2;
		}
	}

	/// <summary>
	/// Each car mesh gets a "CarHit" clip and an OppCarHitAnim; Traffic makes two per car.
	/// </summary>
	static GameObject CarMesh(string name, GameObject car)
	{
		var mesh = Obj(name, car);
		mesh.AddComponent<MeshRenderer>();
		Anim(mesh, "CarHit", 1);
		mesh.AddComponent<OppCarHitAnim>();
		return mesh;
	}

	/// <summary>
	/// Each call makes six new materials, Paint1 to Paint6, so every quad or car rival has its own
	/// set.
	/// </summary>
	static Material[] Paints() => Enumerable.Range(1, 6).Select(i => new Material { name = "Paint" + i }).ToArray();

	/// <summary>A quad-bike rival: it follows its mover and jumps 40 points ahead when the player comes up behind it.</summary>
	static void Quad(string name, Game_Manager_CS gm, int start, int lane)
	{
		var path = gm.hoMove_Obj.path;
		var mover = Obj(name + "Mover").AddComponent<iMove>();
		mover.path = path;
		var root = Obj(name);
		root.tag = "Opponent";
		root.transform.position = path.GetChild(start).position;
		var body = Obj(name + "Body", root);
		body.tag = "Opponent";
		Box(body, new Vector3(2, 3, 4), 1.5f);
		body.AddComponent<Rigidbody>();
		// One set is shared by body, frame and driver, so all three managers point at the same six
		// materials.
		var paints = Paints();
		var bike = body.AddComponent<OppQuadBikeColorManagerCS>();
		body.AddComponent<MeshRenderer>();
		(bike.Mat1, bike.Mat2, bike.Mat3, bike.Mat4, bike.Mat5, bike.Mat6) = (paints[0], paints[1], paints[2], paints[3], paints[4], paints[5]);
		var frame = Obj(name + "Frame", body);
		// The frame's renderer starts with seven empty material slots.
		frame.AddComponent<MeshRenderer>().materials = new Material[7];
		var trim = frame.AddComponent<OppQuadBikeColorManagerCS2>();
		(trim.Mat1, trim.Mat2, trim.Mat3, trim.Mat4, trim.Mat5, trim.Mat6) = (paints[0], paints[1], paints[2], paints[3], paints[4], paints[5]);
		var driver = Obj(name + "Driver", body);
		driver.AddComponent<SkinnedMeshRenderer>();
		var suit = driver.AddComponent<DriverColorManagerOpp>();
		suit.HelmetRenderer = Obj("Helmet", driver).AddComponent<SkinnedMeshRenderer>();
		(suit.Mat1, suit.Mat2, suit.Mat3, suit.Mat4, suit.Mat5, suit.Mat6) = (paints[0], paints[1], paints[2], paints[3], paints[4], paints[5]);
		var ray = Obj("RayOrigin", body);
		ray.transform.localPosition = new Vector3(0, 0, 2.5f);

		var ai = root.AddComponent<Opponent_AI_NewQuaq>();
		ai.Mover = mover;
		ai.PlayerMover = gm.hoMove_Obj;
		ai.MyMoverTransform = mover.transform;
		// StartingPoint matches the waypoint the root was placed at.
		ai.StartingPoint = start;
		ai.NormalSpeed = 25;
		ai.CarLane = lane;
		ai.MyInnerBody = body.transform;
		ai.raycastObject = ray;
		root.AddComponent<ObjectFollowCS>().Object_To_Follow = mover.gameObject;
		Obj("Wheel", body).AddComponent<opp_wheel_rotator>();
	}

	/// <summary>A car rival's group, off until OpponentChooser picks it: the car that follows its mover, with five models.</summary>
	static GameObject CarRival(string name, Game_Manager_CS gm, int start, int lane)
	{
		var path = gm.hoMove_Obj.path;
		var group = Obj(name, null, false);
		group.tag = "Opponent";
		var car = Obj(name + "Car", group);
		// The car is placed at the start waypoint, while its mover is a sibling under the same
		// group.
		car.transform.position = path.GetChild(start).position;
		var mover = Obj(name + "Mover", group).AddComponent<iMove>();
		mover.path = path;
		var body = Obj(name + "Body", car);
		body.tag = "Opponent";
		Box(body, new Vector3(3, 3, 5), 1.5f);
		body.AddComponent<Rigidbody>();
		var paints = Paints();
		// Five models, OppCar1 to OppCar5, each with a colour manager over the same paints;
		// models[k] feeds both OppCar k+1 and ColManCar k+1.
		var models = Enumerable.Range(1, 5).Select(i =>
		{
			var model = Obj("OppCar" + i, body);
			model.AddComponent<MeshRenderer>();
			var colours = model.AddComponent<OppCarColorManagerCS>();
			(colours.Mat1, colours.Mat2, colours.Mat3, colours.Mat4, colours.Mat5, colours.Mat6) = (paints[0], paints[1], paints[2], paints[3], paints[4], paints[5]);
			return colours;
		}).ToArray();

		var ai = car.AddComponent<Opponent_AI_CS>();
		ai.Mover = mover;
		ai.PlayerMover = gm.hoMove_Obj;
		ai.MyMoverTransform = mover.transform;
		ai.StartingPoint = start;
		ai.NormalSpeed = 30;
		ai.CarLane = lane;
		ai.MyInnerBody = body.transform;
		(ai.OppCar1, ai.OppCar2, ai.OppCar3, ai.OppCar4, ai.OppCar5) = (models[0].gameObject, models[1].gameObject, models[2].gameObject, models[3].gameObject, models[4].gameObject);
		(ai.ColManCar1, ai.ColManCar2, ai.ColManCar3, ai.ColManCar4, ai.ColManCar5) = (models[0], models[1], models[2], models[3], models[4]);
		var follow = car.AddComponent<ObjectFollowCS>();
		follow.Object_To_Follow = mover.gameObject;
		var crash = body.AddComponent<OppOnCrashCS>();
		crash.ParentAI = ai;
		crash.ParentMover = follow;
		Obj("Wheel", body).AddComponent<opp_wheel_rotator>();
		// The group, not the AI, is returned, because OpponentChooser takes GameObjects.
		return group;
	}
}
