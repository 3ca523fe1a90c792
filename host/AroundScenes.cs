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
