using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static Build;

public static partial class Scenes
{
	/// <summary>
	/// What stands around a race: the camera cube's lane and turn easing, the jump camera's target,
	/// the skid marks, the engine sound, and, in the levels, the flashes and ad boards by the track
	/// and the banner hider; in EndlessMode, the debug scripts.
	/// </summary>
	static void AroundTheRace(Game_Manager_CS gm, int straight)
	{
		var mover = gm.hoMove_Obj;
		var player = mover.gameObject;
		var ai = player.GetComponent<PlayerCarAI_CS>();
		var lane = ai.Lane_Changer.gameObject;
		string scene = Application.loadedLevelName;

		// The turns are the loop's two half turns, both to the right.
		var cube = player.transform.Find("InnerCube").gameObject.AddComponent<InnerCubeRotPosManagerCS>();
		cube.PCAI = ai;
		cube.ParentIMove = mover;
		(cube.RightTurnPoint1, cube.RightTurnPoint2) = (straight, straight + 9);
		(cube.RightTurnPoint3, cube.RightTurnPoint4) = (2 * straight + 10, 2 * straight + 19);

		var target = Obj("JumpCamTarget", player);
		target.transform.localPosition = new Vector3(0, 1.5f, 0);
		target.AddComponent<GetPlayerCarTransform>().CarLAnePlayer = lane;
		var follow = player.transform.Find("JumpCamera").gameObject.AddComponent<SmoothFollowCS>();
		follow.target = target.transform;

		var skids = ai.straightSkidMarks = Obj("StraightSkidMarks", lane, false);
		var sounds = skids.AddComponent<StraightSkidManager>();
		sounds.Sound1 = Sound("SkidSound1", lane);
		sounds.Sound2 = Sound("SkidSound2", lane);
		foreach (var s in new[] { sounds.Sound1, sounds.Sound2 }) s.GetComponent<AudioSource>().Play();
		var trails = skids.AddComponent<SkidTimeManager>();
		trails.Trail1 = Obj("Trail1", skids).AddComponent<TrailRenderer>();
		trails.Trail2 = Obj("Trail2", skids).AddComponent<TrailRenderer>();

		// The engine: a looping sound on the mover, muted until PlayerCarSoundManagerCS lets it out.
		var engine = player.AddComponent<AudioSource>();
		engine.clip = Clip("Engine");
		engine.loop = true;
		engine.Play();
		if (scene == "EndlessMode")
		{
			var sound = player.AddComponent<PlayerCarSoundManager>();
			(sound.CarSound, sound.CarMinSpeed, sound.CarMaxSpeed, sound.val) = (engine, 10, 50, 1);
		}
		else
		{
			engine.mute = true;
			var sound = player.AddComponent<PlayerCarSoundManagerCS>();
			(sound.CarSound, sound.CarMinSpeed, sound.CarMaxSpeed, sound.val) = (engine, 10, 50, 1);
		}
		gm.gameObject.AddComponent<AdsDisplll>();

		// Wheels on every racer, the dust and the speed particles; the rivals' builders give them their wheels.
		foreach (var car in new[] { ai.PlayerCar1, ai.PlayerCar2, ai.PlayerCar3, ai.PlayerCar4, ai.PlayerCar5, ai.PlayerCar6 })
			foreach (var wheel in Objs(car, true, "FrontWheel", "BackWheel"))
				if (scene == "EndlessMode") wheel.AddComponent<player_wheel_rotator>().PlayerHomove = mover;
				else wheel.AddComponent<PlayerWheelSpeedManager_CS>().PlayerMover = mover;
		var dust = gm.dust_particles;
		dust.AddComponent<ParticleEmitter>();
		dust.AddComponent<ParticleSystem>();
		dust.AddComponent<TyreDustManager>().PlayerHomove = mover;
		dust.AddComponent<DustIntensityManager>().PlayerHomove = mover;
		var particles = Obj("SpeedParticles", player.transform.Find("InnerCube").gameObject);
		particles.AddComponent<ParticleEmitter>();
		particles.AddComponent<ParticleEmissionController>().ParentMover = mover;
		particles.AddComponent<DestryOnRaceComplete>();

		// The HUD's pause button jerks a second after the play screen shows; the start cue says go.
		var pause = Obj("PauseButton", gm.PlayScreenObjects);
		Anim(pause, "PauseButtonJerk", 0.5f);
		var jerk = pause.AddComponent<PlayJerkAnim>();
		jerk.animationName = "PauseButtonJerk";
		Obj("PauseButtonIcon", pause).AddComponent<PlayClildJerkAnim>().PJA = jerk;
		var cue = Obj("StartCue").AddComponent<ActivateMeTimed>();
		(cue.ObjectToActivate, cue.TimeDelay) = (Obj("GoText", cue.gameObject, false), 3.3f);
		cue.ObjectToActivate.AddComponent<DisableMeAfterTime>();
		var lapCue = GameObject.Find("LapLine").GetComponent<LapCountManagerCS>().LapCompleteAudio;
		lapCue.AddComponent<DeactivateMeAfter>();

		// The first-run prompts: the push hand's two frames and the banner's cheer, which clears them all.
		var hands = gm.push_hand.AddComponent<HandimgMang>();
		(hands.Hand1Img, hands.Hand2Img) = (Obj("Hand1", gm.push_hand), Obj("Hand2", gm.push_hand));
		var cheer = Text("CheerText", gm.tutorial_complete).gameObject;
		cheer.AddComponent<ShowRandomText>();
		cheer.AddComponent<Destroy_disable>().root_ = gm.tutorial_complete.transform.parent.gameObject;
		var list = Obj("InAppList", gm.PauseScreenObjects).AddComponent<ScrollRect>();
		list.gameObject.AddComponent<InappGamePlayScene>().PanelRect = list;

		if (scene.StartsWith("Level") && scene != "Level_Tutorial")
		{
			foreach (var x in new[] { -12, 12 })
			{
				var flash = Obj("CamFlash");
				flash.transform.position = new Vector3(x, 4, 5);
				flash.AddComponent<SpriteRenderer>();
				flash.AddComponent<CamFlashBlinker>();
				var board = Obj("AdBoard");
				board.transform.position = new Vector3(x, 3, 100);
				board.AddComponent<MeshRenderer>().materials = new[] { new Material { name = "Frame" }, new Material { name = "Ads" } };
				board.AddComponent<SideAdvertiser>();
			}
		}
		if (scene == "EndlessMode")
		{
			var swipe = GameObject.Find("Swipe");
			var status = swipe.AddComponent<SwipeController>();
			(status.PCAICS, status.MCAPCS) = (ai, swipe.GetComponent<SwipeCS>().MCAPCS);
			player.AddComponent<RacCastTest>();
			player.AddComponent<distanceMeasure>();
			lane.AddComponent<CollisionTEst>();
			foreach (var horse in lane.GetComponentsInChildren<PlayerAnimationController>(true)) horse.gameObject.AddComponent<CollisionTEst2>();
		}
	}
}
