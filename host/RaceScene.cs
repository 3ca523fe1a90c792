using System;
using UnityEngine;
using static Build;

public static partial class Scenes
{
	/// <summary>
	/// Level1: the race with its pickup manager, and ahead of the player on the centre lane one pack
	/// of each kind (met within 10 s), then six hurdles, three barrels and a rival's body: ten hits
	/// in the first lap, before any health pack the manager places.
	/// </summary>
	static void Level1()
	{
		var (gm, lap) = Race(2);
		HorseRivals(gm, lap);
		Traffic(gm, 1, 3);
		var path = gm.hoMove_Obj.path;
		var pickups = Obj("PickUps").AddComponent<PickUpsManagerLevel1>();
		pickups.PathParent = path.gameObject;
		pickups.PlayerhoMove = gm.hoMove_Obj;
		pickups.LCMCS = lap;
		var packs = new Packs();
		(pickups.FuelPackk, pickups.HealthPackk, pickups.CashPack, pickups.RevivePack) = (packs.Fuel, packs.Health, packs.Cash, packs.Revive);
		var kinds = new[] { "FuelPickUp", "CashPickUp", "HealthPickUp", "BoostPickUp", "MotionPickUp", "RevivePickUp" };
		for (int i = 0; i < kinds.Length; i++) Pack(Obj(kinds[i]), kinds[i]).transform.position = new Vector3(0, 1.2f, 35 + 7 * i);

		pickups.Hurdle1 = Hurdle("Hurdle1", gm, new Vector3(0, 0, 130), 0);
		pickups.Hurdle2 = Hurdle("Hurdle2", gm, new Vector3(0, 0, 160), 0);
		pickups.Hurdle3 = Hurdle("Hurdle3", gm, new Vector3(0, 0, 285), 0);
		pickups.Hurdle4 = Hurdle("Hurdle4", gm, new Vector3(60, 0, 270), 180);
		pickups.Hurdle5 = Hurdle("Hurdle5", gm, new Vector3(60, 0, 120), 180);
		pickups.Hurdle6 = Hurdle("Hurdle6", gm, new Vector3(60, 0, 70), 180);

		var spawner = Obj("BarrelSpawner");
		spawner.transform.position = new Vector3(0, 0, 240);
		var barrels = spawner.AddComponent<instantiate_barrel>();
		barrels.current_barrel_grp = Barrels(spawner);
		barrels.barrel_grp = Engine.Prefab(Barrels(null));
		spawner.AddComponent<DestroyOnLevelFail>().GMCS = gm;
		spawner.AddComponent<DestroyOnFuelEndedCS>();

		var rival = Obj("Rival");
		rival.tag = "Opponent";
		rival.transform.position = new Vector3(60, 0, 170);
		var body = Obj("Body", rival);
		body.tag = "Opponent";
		Box(body, new Vector3(2, 3, 4), 1.5f);
	}

	/// <summary>
	/// A race: the track, the player's horse on its mover, the swipe input, the camera rigs, the lap
	/// line, the race panels, hits, health and the revive panel, linked as the inspector links them.
	/// Each level builds on it.
	/// </summary>
	static (Game_Manager_CS, LapCountManagerCS) Race(int finalLap, bool knockOut = false, int straight = 41, float length = 300)
	{
		var path = Track("Path", straight, length);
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
		var prompts = Obj("FirstRunPrompts", canvas);
		gm.swipLeftRight = Obj("SwipeLeftRightHelp", prompts, false);
		gm.swipUp = Obj("SwipeUpHelp", prompts, false);
		gm.push_hand = Obj("PushHand", prompts, false);
		gm.tutorial_complete = Obj("TutorialComplete", prompts, false);
		gm.pushAnim = Anim(Obj("PushButton", play), "PushButtonAnim", 1, true);
		gm.opponent_horses = new AudioSource[0];
		gm.dust_Enemy = new GameObject[0];

		// The knockout line's Start writes its reason before the player's writes "No Reason".
		if (knockOut) Eliminator(gm);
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

		var holder = Obj("CameraHolder", Obj("InnerCube", player));
		var cam = Obj("Main Camera", holder);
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

		// The player's car is the lane object that the lane clips carry; the horse shown is its box.
		lane.tag = "Player";
		lane.AddComponent<Rigidbody>();
		var hits = ai.CD = lane.AddComponent<CollisionDetectorCS>();
		hits.ParentMover = mover;
		// The car's parent follows the mover; here the mover is the parent.
		hits.ParentFollower = player.AddComponent<ObjectFollowCS>();
		hits.ParentFollower.Object_To_Follow = player;
		var crash = Obj("CrashCamera");
		crash.AddComponent<Camera>();
		crash.AddComponent<CrashCameraManagerCS>().Position = new Vector3(12, 8, 60);
		hits.CrashCamera = crash;
		hits.GMCS = gm;
		hits.PCAI = ai;
		hits.MainCamera = cam.transform;
		hits.MCAPCS = camAnim;
		hits.PFMCS = fuel;
		var shaker = hits.SCS = holder.AddComponent<ShakerCS>();
		shaker.camera = cam.GetComponent<Camera>();
		shaker.PCAI = ai;
		hits.LowHealthAudio = Sound("LowHealthAudio", lane);
		hits.LowHealthBeepAudio = Sound("LowHealthBeep", lane);
		var beep = hits.LowHealthBeepAudio.AddComponent<LowHealthBeepManager>();
		beep.MyAudio = hits.LowHealthBeepAudio.GetComponent<AudioSource>();
		beep.MinVolume = 0.2f;
		hits.CarSkidMarks = Obj("CarSkidMarks", lane);
		hits.FirstHitSound = Clip("HurdleHit");
		hits.BarrelHitSound = Clip("BarrelHit");
		hits.CarSkidSound = Clip("CarSkid");
		hits.CashPickupSound = Sound("CashPickupSound", lane);
		hits.HealthPickupSound = Sound("HealthPickupSound", lane);
		hits.HealthPickupSound2 = Sound("HealthPickupSound2", lane);
		hits.FuelPickupSound = Sound("FuelPickupSound", lane);
		hits.FuelPickupSound2 = Sound("FuelPickupSound2", lane);
		hits.BoostPickupSound = Sound("BoostPickupSound", lane);
		hits.MotionPickupSound = Sound("MotionPickupSound", lane);
		hits.RevivePickupSound = Sound("RevivePickupSound", lane);
		hits.BoostPlus1Obj = Obj("BoostPlus1", play);
		hits.MotionPlus1Obj = Obj("MotionPlus1", play);

		var health = hits.HealthBarImg = Image("HealthBar", play);
		var healthText = Text("HealthText", play);
		var percent = healthText.gameObject.AddComponent<HealthPercDisp>();
		percent.HealtText = healthText;
		percent.CDCS = hits;
		var barBlink = health.gameObject.AddComponent<HealthPickUpAndRiviveAnimCS>();
		barBlink.MyImage = health;
		barBlink.NormalColor = barBlink.FaintColor = new Color(1, 1, 1);
		var icon = Image("HealthIcon", play);
		var iconBlink = icon.gameObject.AddComponent<HealthPickUpAndRiviveAnim>();
		iconBlink.MyImage = icon;
		iconBlink.NormalColor = iconBlink.FaintColor = new Color(1, 1, 1);
		var boosts = Image("BoostIcon", play).gameObject.AddComponent<BoostPickupsMang>();
		boosts.BoostImage = boosts.GetComponent<UnityEngine.UI.Image>();
		boosts.MyText = Text("BoostCount", boosts.gameObject);
		boosts.BoostInappButton = Obj("BoostInappButton", boosts.gameObject);
		boosts.NormalColor = boosts.FaintColor = boosts.AcquiredColor = new Color(1, 1, 1);
		var slows = Image("SlowIcon", play).gameObject.AddComponent<SlowPickupsMang>();
		slows.SlowImage = slows.GetComponent<UnityEngine.UI.Image>();
		slows.MyText = Text("SlowCount", slows.gameObject);
		slows.SlowMotionInappButton = Obj("SlowInappButton", slows.gameObject);
		slows.NormalColor = slows.FaintColor = slows.AcquiredColor = new Color(1, 1, 1);

		// The revive panel; its ring empties over 25 s of real time, then the level fails.
		var revive = gm.ReviveObjects;
		var cancel = revive.AddComponent<ReviveCancelManagerCS>();
		cancel.GMCS = gm;
		cancel.CDCS = hits;
		cancel.MyImage = Image("ReviveRing", revive);
		cancel.MyAnimator = cancel.MyImage.gameObject.AddComponent<Animator>();
		cancel.MyAnimator.clip = new AnimationClip { name = "ReviveRing", length = 25, curve = (g, t) => g.GetComponent<UnityEngine.UI.Image>().fillAmount = 1 - t };
		revive.AddComponent<videoReward>();
		var aim = revive.AddComponent<ReviveObjectsAimController>();
		aim.DiamondAnimation = Obj("DiamondButton", revive).AddComponent<Animator>();
		aim.BuyButtonAnimation = Obj("BuyButton", revive).AddComponent<Animator>();
		AroundTheRace(gm, straight);
		return (gm, lap);
	}

	static void Box(GameObject g, Vector3 size, float up)
	{
		var box = g.AddComponent<BoxCollider>();
		box.size = size;
		box.center = new Vector3(0, up, 0);
	}

	/// <summary>A pickup: its tag, a box to touch; cash rises as it is taken.</summary>
	static GameObject Pack(GameObject g, string tag)
	{
		g.tag = tag;
		Box(g, new Vector3(1.5f, 1.5f, 1.5f), 0);
		if (tag == "CashPickUp") g.AddComponent<Translate>();
		return g;
	}

	/// <summary>A hurdle across the three lanes: three rods tagged "Hurdle" and a frame, rebuilt from a kept-out copy 5 s after a hit.</summary>
	static GameObject Hurdle(string name, Game_Manager_CS gm, Vector3 at, float turn)
	{
		var prefab = HurdleParts(name, gm);
		prefab.GetComponent<RodForceApplier>().InstantiateCloneOnHit = false;
		var hurdle = HurdleParts(name, gm);
		hurdle.GetComponent<RodForceApplier>().HurdlePrefab = Engine.Prefab(prefab);
		hurdle.transform.position = at;
		hurdle.transform.localEulerAngles = new Vector3(0, turn, 0);
		return hurdle;
	}

	static GameObject HurdleParts(string name, Game_Manager_CS gm)
	{
		var hurdle = Obj(name);
		hurdle.AddComponent<RodForceApplier>().InstantiateCloneOnHit = true;
		hurdle.AddComponent<DestroyOnLevelFail>().GMCS = gm;
		hurdle.AddComponent<DestroyOnFuelEndedCS>();
		for (int i = 1; i <= 3; i++)
		{
			var rod = Obj("Rod" + i, hurdle);
			rod.tag = "Hurdle";
			Box(rod, new Vector3(15, 0.3f, 0.6f), 0.6f * i);
			rod.AddComponent<Rigidbody>();
		}
		var frame = Obj("Frame", hurdle);
		frame.tag = "HurdleFrame";
		Box(frame, new Vector3(16, 2.4f, 0.4f), 1.2f);
		frame.AddComponent<HurdleFrameTransformManager>();
		return hurdle;
	}

	/// <summary>Three barrels in a row on the centre lane, each with the spot reset_position puts it back on.</summary>
	static GameObject Barrels(GameObject spawner)
	{
		var group = Obj("Barrels", spawner);
		for (int i = 1; i <= 3; i++)
		{
			var barrel = Obj("Barrel" + i, group);
			barrel.tag = "barrel";
			barrel.transform.localPosition = new Vector3(0, 0, 6 * i);
			Box(barrel, new Vector3(1.5f, 2, 1.5f), 1);
			barrel.AddComponent<Rigidbody>();
			var spot = Obj("Barrel" + i + "Spot", group);
			spot.transform.localPosition = barrel.transform.localPosition;
			barrel.AddComponent<reset_position>().reset_transform = spot.transform;
		}
		return group;
	}

	/// <summary>
	/// The loop every race runs: waypoint 0, where the lap line stands, at the origin; 41 points (or
	/// more) up a 300 (or longer) straight along +Z, a half turn of radius 30 in 10, as many back down
	/// along -Z, and a half turn home: 102 waypoints, so the rivals' point 100 is on it.
	/// </summary>
	static Transform Track(string name, int straight, float length)
	{
		var path = Obj(name).transform;
		const float radius = 30;
		const int turn = 10;
		for (int i = 0; i < straight; i++) Obj("Waypoint", path.gameObject).transform.position = new Vector3(0, 0, length * i / straight);
		for (int i = 0; i < turn; i++) Obj("Waypoint", path.gameObject).transform.position = new Vector3(radius - radius * (float)Math.Cos(Math.PI * i / turn), 0, length + radius * (float)Math.Sin(Math.PI * i / turn));
		for (int i = 0; i < straight; i++) Obj("Waypoint", path.gameObject).transform.position = new Vector3(2 * radius, 0, length - length * i / straight);
		for (int i = 0; i < turn; i++) Obj("Waypoint", path.gameObject).transform.position = new Vector3(radius + radius * (float)Math.Cos(Math.PI * i / turn), 0, -radius * (float)Math.Sin(Math.PI * i / turn));
		return path;
	}

	/// <summary>A lane clip: carries the lane object from one local X to another.</summary>
	static void LaneClip(Animation a, string name, float from, float to) =>
		AddClip(a, name, 1, false, (g, t) => g.transform.localPosition = new Vector3(from + (to - from) * t, 0, 0));

	/// <summary>A racer: its horse, child 0, with its box, the idle, walk, run and jump clips and its neigh.</summary>
	static GameObject Racer(string name, GameObject lane, hoMove mover)
	{
		var racer = Obj(name, lane);
		var horse = Obj("Horse", racer);
		// The gaits keep the horse on the ground; the jump lifts it, and its box, 2.5 over the hurdles and back.
		System.Action<GameObject, float> ground = (g, t) => g.transform.localPosition = new Vector3(0, 0, 0);
		var clips = horse.AddComponent<Animation>();
		clips.clip = AddClip(clips, "Idle", 1, true, ground);
		AddClip(clips, "Walk", 1, true, ground);
		AddClip(clips, "Run", 1, true, ground);
		AddClip(clips, "Jump", 0.8f, false, (g, t) => g.transform.localPosition = new Vector3(0, 2.5f * (float)Math.Sin(Math.PI * Math.Min(t / 0.9f, 1)), 0));
		horse.tag = "Player";
		horse.layer = 2;
		Box(horse, new Vector3(2, 3, 4), 1.5f);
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
