using System;
using UnityEngine;
using static Build;

public static partial class Scenes
{
	static void Level1() => Race(2);

	/// <summary>
	/// A race: the track, the player's horse on its mover, the swipe input, the camera rigs, the lap
	/// line and the race panels, linked as the inspector links them. Later levels build on it.
	/// </summary>
	static Game_Manager_CS Race(int finalLap)
	{
		var path = Track();
		var canvas = Obj("Canvas");
		var gm = Obj("GameManager").AddComponent<Game_Manager_CS>();
		gm.gameObject.AddComponent<PositionCalculator>();
		var play = gm.PlayScreenObjects = Obj("PlayScreenObjects", canvas);
		gm.PauseScreenObjects = Obj("PauseScreenObjects", canvas, false);
		gm.LevelCompleteObjects = Obj("LevelCompleteObjects", canvas, false);
		gm.LevelFailedObjects = Obj("LevelFailedObjects", canvas, false);
		gm.ReviveObjects = Obj("ReviveObjects", canvas, false);
		gm.LoadingObjects = Obj("LoadingObjects", canvas, false);
		gm.LoadingText = Text("LoadingText", gm.LoadingObjects, "0%");
		gm.swipLeftRight = Obj("SwipeLeftRightHelp", canvas, false);
		gm.swipUp = Obj("SwipeUpHelp", canvas, false);
		gm.push_hand = Obj("PushHand", canvas, false);
		gm.tutorial_complete = Obj("TutorialComplete", canvas, false);
		gm.pushAnim = Anim(Obj("PushButton", play), "PushButtonAnim", 1, true);
		gm.opponent_horses = new AudioSource[0];
		gm.dust_Enemy = new GameObject[0];

		var player = Obj("Player");
		var speeds = player.AddComponent<PlayerCarSpeedManager>();
		var ai = player.AddComponent<PlayerCarAI_CS>();
		var mover = player.AddComponent<hoMove>();
		mover.path = path;
		gm.hoMove_Obj = speeds.CarScript = ai.PlayerCarMover = mover;
		gm.dust_particles = Obj("Dust", player, false);
		var lane = Obj("Lane", player);
		ai.Lane_Changer = lane.AddComponent<LaneChangerCS>();
		var laneSpeeds = lane.AddComponent<LaneChangeAnimSpeedManager>();
		var laneClips = lane.AddComponent<Animation>();
		LaneClip(laneClips, "PlayerCarMovingRightFromMiddle", 0, 4.7f);
		LaneClip(laneClips, "PlayerCarMovingLeftFromMiddle", 0, -4.7f);
		LaneClip(laneClips, "PlayerCarMovingMiddleFromRight", 4.7f, 0);
		LaneClip(laneClips, "PlayerCarMovingMiddleFromLeft", -4.7f, 0);
		var cars = new GameObject[6];
		for (int i = 0; i < 6; i++) cars[i] = Racer("PlayerCar" + (i + 1), lane, mover);
		ai.PlayerCar1 = cars[0];
		ai.PlayerCar2 = cars[1];
		ai.PlayerCar3 = cars[2];
		ai.PlayerCar4 = cars[3];
		ai.PlayerCar5 = cars[4];
		ai.PlayerCar6 = cars[5];

		var cam = Obj("Main Camera", Obj("InnerCube", player));
		cam.tag = "MainCamera";
		cam.transform.localPosition = new Vector3(0, 5, -10);
		cam.AddComponent<Camera>();
		var camAnim = cam.AddComponent<MainCamAnimationPlayerCS>();
		var camClips = Anim(cam, "HorseStartCamAnimation1", 3);
		foreach (var clip in new[] { "CamAnimation12_BoostNew", "CamAnimation9_Slow", "CamAnimationHurdleHit", "CamAnimation17_RaceComplete", "CamAnimation18_RaceComplete2" })
			AddClip(camClips, clip, 2);
		camAnim.GetReadyAudio = Sound("GetReadyAudio", cam);
		camAnim.LetsStartAudio = Sound("LetsStartAudio", cam);
		var jumpCamera = Obj("JumpCamera", player).AddComponent<Camera>();
		jumpCamera.enabled = false;

		var rig = Obj("StartUpRig");
		var startUp = rig.AddComponent<StartUpAnimationPlayer>();
		var rigClips = Anim(rig, "StartCamAnim3", 4);
		foreach (var clip in new[] { "StartCamAnim9", "StartCamAnim10", "StartCamAnim11", "StartCamAnim12", "StartCamAnim13", "StartCamAnim15" })
			AddClip(rigClips, clip, 4);
		startUp.GetReadyAudio = Sound("GetReadyAudio", rig);
		startUp.LetsStartAudio = Sound("LetsStartAudio", rig);

		var swipe = Obj("Swipe").AddComponent<SwipeCS>();
		swipe.swape_distt = 50;
		swipe.MCAPCS = camAnim;
		swipe.PCAICS = ai;
		swipe.GMCS = gm;
		swipe.ParentIMove = mover;
		swipe.jumpCamera = jumpCamera;
		swipe.BlurrEffect = Obj("BlurrEffect", cam, false);
		swipe.SlowEffect = Obj("SlowEffect", cam, false);
		ai.Swiper2 = swipe;

		speeds.CarSpeedText = Text("MphText", play);
		var speed = Text("SpeedText", play).gameObject.AddComponent<DisplaySpeedCS>();
		speed.ParentIMove = mover;
		speed.MyText = speed.GetComponent<UnityEngine.UI.Text>();
		var cash = Text("CashText", play);
		cash.gameObject.AddComponent<ShowCurrentCashCS>().CashText = cash;
		// The fuel gauge stands beside the panels, so it runs from the start and a push at 5 s finds it.
		// A full tank lasts about 67 s, longer than the race; held, the push button drains it in about 13.
		var fuel = ai.PFMCS = Image("FuelBar", canvas).gameObject.AddComponent<PlayerFuelManagerCS>();
		fuel.FuelConsumtionSpeed = 0.015f;
		fuel.GMCS = gm;
		fuel.FuelPercText = Text("FuelText", canvas);

		var lap = Obj("LapLine").AddComponent<LapCountManagerCS>();
		lap.PlayerCar = player.transform;
		lap.GMCS = gm;
		lap.PC = gm.GetComponent<PositionCalculator>();
		lap.CanShowFireWorks = true;
		lap.FireWorks = Obj("FireWorks", lap.gameObject, false);
		lap.LApTExt = Text("LapText", play);
		lap.MCAPCS = camAnim;
		lap.LapCompleteAudio = Sound("LapCompleteAudio", lap.gameObject);
		lap.FinalLapAudio = Sound("FinalLapAudio", lap.gameObject);
		lap.FinalLap = finalLap;
		speeds.LCM = laneSpeeds.LCM = lap;
		return gm;
	}

	/// <summary>
	/// The loop every race runs: waypoint 0, where the lap line stands, at the origin; 40 points up a
	/// 300 straight along +Z, a half turn of radius 30, 40 back down along -Z, and a half turn home.
	/// </summary>
	static Transform Track()
	{
		var path = Obj("Path").transform;
		const float length = 300, radius = 30;
		const int straight = 40, turn = 10;
		for (int i = 0; i < straight; i++) Obj("Waypoint", path.gameObject).transform.position = new Vector3(0, 0, length * i / straight);
		for (int i = 0; i < turn; i++) Obj("Waypoint", path.gameObject).transform.position = new Vector3(radius - radius * (float)Math.Cos(Math.PI * i / turn), 0, length + radius * (float)Math.Sin(Math.PI * i / turn));
		for (int i = 0; i < straight; i++) Obj("Waypoint", path.gameObject).transform.position = new Vector3(2 * radius, 0, length - length * i / straight);
		for (int i = 0; i < turn; i++) Obj("Waypoint", path.gameObject).transform.position = new Vector3(radius + radius * (float)Math.Cos(Math.PI * i / turn), 0, -radius * (float)Math.Sin(Math.PI * i / turn));
		return path;
	}

	/// <summary>A lane clip: carries the lane object from one local X to another.</summary>
	static void LaneClip(Animation a, string name, float from, float to) =>
		AddClip(a, name, 1, false, (g, t) => g.transform.localPosition = new Vector3(from + (to - from) * t, 0, 0));

	/// <summary>A racer: its horse, child 0, with the idle, walk, run and jump clips and its neigh.</summary>
	static GameObject Racer(string name, GameObject lane, hoMove mover)
	{
		var racer = Obj(name, lane);
		var horse = Obj("Horse", racer);
		var clips = Anim(horse, "Idle", 1, true);
		AddClip(clips, "Walk", 1, true);
		AddClip(clips, "Run", 1, true);
		AddClip(clips, "Jump", 0.8f);
		horse.AddComponent<AudioSource>().clip = Clip("Neigh");
		var controller = horse.AddComponent<PlayerAnimationController>();
		controller.PlayerHomove = mover;
		controller.IdleAnimationName = "Idle";
		controller.WalkAnimationName = "Walk";
		controller.RunningAnimationName = "Run";
		controller.JumpAnimationName = "Jump";
		return racer;
	}

	/// <summary>A sound that plays while its object is up.</summary>
	static GameObject Sound(string name, GameObject parent)
	{
		var g = Obj(name, parent, false);
		g.AddComponent<AudioSource>().clip = Clip(name);
		return g;
	}
}
