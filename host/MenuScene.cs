/*
 * Builds the menu scene's decorations and wires each one to its script. A centre bike and two
 * rivals share one looping path. Each rival is split into an iMove mover that runs the path and a
 * visible object that follows it, with MenuOppAI linking the pair to the bike. The animals, the
 * idle horse, the menu buttons, the settings slide and the quit panel each receive their clips,
 * their named animations or the objects their scripts switch on.
 */
using System.Linq;
using UnityEngine;
using static Build;

public static partial class Scenes
{
	/// <summary>
	/// What stands around the menu: the centre bike and two riders looping a 102-point path, the
	/// animals, the idle horse, the pulsing play button, the cloud and coin, the settings slide, the
	/// quit panel's backdrop and the more-games glows.
	/// </summary>
	static void AroundTheMenu(Game_Manager_Main_Menu_New gm, Camera cam)
	{
		// Track with 41 straight points gives 41 + 10 + 41 + 10 = 102 waypoints.
		var path = Track("MenuPath", 41, 300);
		var bike = Obj("CenterBike").AddComponent<hoMove>();
		(bike.path, bike.speed) = (path, 15);
		foreach (var wheel in Objs(bike.gameObject, true, "FrontWheel", "BackWheel")) wheel.AddComponent<WheelRotator>();
		Obj("Rider", bike.gameObject).AddComponent<PlayRunAnimation>();
		// Each rival begins at its own waypoint index, 10 or 20, which also becomes its
		// StartingPoint; the index must stay below the path's 102 children.
		foreach (var (name, start) in new[] { ("MenuRival1", 10), ("MenuRival2", 20) })
		{
			// The rivals' movers run at speed 20, faster than the bike's 15.
			var mover = Obj(name + "Mover").AddComponent<iMove>();
			(mover.path, mover.speed) = (path, 20);
			var rival = Obj(name);
			// Only the visible rival is placed at the start waypoint; its mover is created at the
			// origin.
			rival.transform.position = path.GetChild(start).position;
			var body = Obj("Body", rival);
			var gaits = body.AddComponent<Animation>();
			foreach (var clip in new[] { "Idle", "Walk", "Run" }) AddClip(gaits, clip, 1, true);
			body.AddComponent<AudioSource>().clip = Clip("Gallop");
			var moves = body.AddComponent<OpponentAnimationController>();
			(moves.OppImove, moves.IdleAnimationName, moves.WalkAnimationName, moves.RunningAnimationName) = (mover, "Idle", "Walk", "Run");
			var ai = rival.AddComponent<MenuOppAI>();
			(ai.Mover, ai.MYIMOVE, ai.CenterBike, ai.StartingPoint, ai.MyInnerBody) = (mover.transform, mover, bike, start, body);
			// The rival and its mover are separate root objects, and the rival copies the mover's
			// movement through ObjectFollowCS.
			rival.AddComponent<ObjectFollowCS>().Object_To_Follow = mover.gameObject;
		}

		var animals = new[] { "Tiger", "Rhino", "Elephant", "Monkey", "WildBoar" };
		for (int i = 0; i < animals.Length; i++)
		{
			var animal = Obj(animals[i]);
			var clips = animal.AddComponent<Animation>();
			foreach (var clip in new[] { "SimpleIdle", "Idle", "Eat", "GetUp", "Roar", "Dig", "Attack" }) AddClip(clips, clip, 2, true);
			var model = animal.AddComponent<model_anim>();
			// model_no counts from 1 in array order, so Tiger is 1 and WildBoar is 5.
			model.model_no = i + 1;
			(model.simpleIdleAnimation_name, model.idleAnimation_name, model.eatingAnimation_name, model.getupAnimation_name) = ("SimpleIdle", "Idle", "Eat", "GetUp");
			(model.barkAnimation_name, model.digAnimation_name, model.attackAnimation_name) = ("Roar", "Dig", "Attack");
			(model.barking_sound, model.mainCam) = (Clip(animals[i] + "Roar"), cam);
		}
		var horse = Obj("Horse");
		var idles = horse.AddComponent<Animation>();
		// Each idle clip has its own length and all of them loop; PlayRandomIdleAnimation picks
		// among the clips on this Animation.
		foreach (var (clip, length) in new[] { ("Idle01", 2.042f), ("Idle02", 2.875f), ("Idle03", 1f) }) AddClip(idles, clip, length, true);
		horse.AddComponent<PlayRandomIdleAnimation>();

		var play = Obj("PlayButton", gm.MainObjects);
		Anim(play, "PlayButtonPulse", 0.5f);
		play.AddComponent<ButonEffectPlayer>().animName = "PlayButtonPulse";
		play.AddComponent<EffectActivator>().Effect = Obj("Glow", play);
		Obj("Cloud").AddComponent<ToAndFroMotion>();
		Obj("CashCoin", gm.MainObjects).AddComponent<RotationHelper>();
		var settings = gm.SettingObjects;
		Anim(settings, "SettingsSlide", 0.5f);
		// The forward and reverse players share the same SettingsSlide clip and the same 0.1
		// delay.
		var forward = settings.AddComponent<PlayAnimationInForward>();
		(forward.AnimationName, forward.DelayTime) = ("SettingsSlide", 0.1f);
		var reverse = settings.AddComponent<PlayAnimationInReverse>();
		(reverse.AnimationName, reverse.DelayTime) = ("SettingsSlide", 0.1f);

		// The quit panel receives upBgObjects as the object to enable.
		gm.QuitObjects.AddComponent<EnableOtherObjectOnEnable>().ObjectToEnable = gm.upBgObjects;
		var more = Obj("MoreGamesButton", gm.MainObjects).AddComponent<EnableOnTimeScale1>();
		// Both glows start inactive, and each carries a DisableMeAfterTime2.
		more.Rod1 = Obj("MoreGamesGlow1", more.gameObject, false);
		more.Rod2 = Obj("MoreGamesGlow2", more.gameObject, false);
		foreach (var glow in new[] { more.Rod1, more.Rod2 }) glow.AddComponent<DisableMeAfterTime2>();
	}
}
