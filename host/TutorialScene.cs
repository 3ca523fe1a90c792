using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static Build;

public static partial class Scenes
{
	/// <summary>The pickup prefabs a level's manager places, kept out of the scene.</summary>
	class Packs
	{
		public readonly GameObject Fuel = Pack(Engine.Prefab("FuelPack"), "FuelPickUp");
		public readonly GameObject Health = Pack(Engine.Prefab("HealthPack"), "HealthPickUp");
		public readonly GameObject Cash = Pack(Engine.Prefab("CashPack"), "CashPickUp");
		public readonly GameObject Slow = Pack(Engine.Prefab("SlowMotionPack"), "MotionPickUp");
		public readonly GameObject Boost = Pack(Engine.Prefab("BoostPack"), "BoostPickUp");
		public readonly GameObject Revive = Pack(Engine.Prefab("RevivePack"), "RevivePickUp");
	}

	/// <summary>
	/// The inspector's points for PickUpsManager, PickUpsManager2 and PickUpsManagerL3: each lap's
	/// fuel ranges from point 10, 22 and 34, its health ranges from 55, 63 and 71.
	/// </summary>
	static void Points(MonoBehaviour manager)
	{
		foreach (var f in manager.GetType().GetFields().Where(f => f.Name.StartsWith("Lap") && f.Name.Contains("Point")))
		{
			int n = f.Name[f.Name.Length - 1] - '1';
			f.SetValue(manager, (f.Name.Contains("Fuel") ? 10 + 12 * (n / 2) : 55 + 8 * (n / 2)) + n % 2 * 2);
		}
	}

	/// <summary>
	/// The tutorial race: Level1's track (730 waypoints long for its pickup manager), player, camera
	/// and lap line, run by TutorialManagerNew and SwipeCS_Tutorial's prompts instead of the race
	/// manager, the swipe input and the fuel.
	/// </summary>
	static void Level_Tutorial()
	{
		var (gm, lap) = Race(1, false, 355, 2662.5f);
		var ai = gm.hoMove_Obj.GetComponent<PlayerCarAI_CS>();
		var canvas = GameObject.Find("Canvas");
		var cam = GameObject.FindGameObjectWithTag("MainCamera");
		var swipe = GameObject.Find("Swipe").GetComponent<SwipeCS>();
		var tutor = Obj("TutorialManagerNew").AddComponent<TutorialManagerNew>();
		tutor.PlayScreenObjects = gm.PlayScreenObjects;
		tutor.PauseScreenObjects = gm.PauseScreenObjects;
		tutor.TutorialCompleteObjects = Obj("TutorialCompleteObjects", canvas, false);
		tutor.LoadingObjects = gm.LoadingObjects;
		tutor.LoadingText = gm.LoadingText;
		var help = tutor.SCST = ai.SwiperT = Obj("SwipeTutorial").AddComponent<SwipeCS_Tutorial>();
		lap.TMN = tutor;
		help.TMN = tutor;
		help.swape_distt = 50;
		help.MCAPCS = swipe.MCAPCS;
		help.PCAICS = ai;
		help.SlowEffect = swipe.SlowEffect;
		help.BlurrEffect = swipe.BlurrEffect;
		var play = gm.PlayScreenObjects;
		help.SlowEffectUI = Obj("SlowEffectUI", play, false);
		help.BoostEffectUI = Obj("BoostEffectUI", play, false);
		help.BoostSheild = Obj("BoostShield", gm.hoMove_Obj.gameObject, false);
		help.SlowHand = Obj("SlowHand", play, false);
		help.BoostHand = Obj("BoostHand", play, false);
		help.BoostActivatedSound = Sound("BoostActivatedSound", cam);
		help.SlowActivatedSound = Sound("SlowActivatedSound", cam);
		help.NoMoreSlowAudio = Sound("NoMoreSlowAudio", cam);
		help.NoMoreBoostAudio = Sound("NoMoreBoostAudio", cam);
		help.SwipeRLAudio = Sound("SwipeRLAudio", cam);
		help.SwipeUpAudio = Sound("SwipeUpAudio", cam);
		help.SwipeDownAudio = Sound("SwipeDownAudio", cam);
		help.TutorialRightLeftObjects = Obj("TutorialRightLeftObjects", canvas, false);
		help.TutorialUpObjects = Obj("TutorialUpObjects", canvas, false);
		help.TutorialDownObjects = Obj("TutorialDownObjects", canvas, false);
		help.TutorialCompTextObjects = Obj("TutorialCompTextObjects", canvas, false);
		help.TutorialCompTextObjects.AddComponent<TutorialCompleteTextAnim>().MyText = Text("FinishText", help.TutorialCompTextObjects);
		var effects = cam.AddComponent<ImageEffectsHandler>();
		effects.SlowEffect = swipe.SlowEffect;
		effects.BlurrEffect = swipe.BlurrEffect;

		var packs = new Packs();
		var pickups = Obj("PickUps").AddComponent<PickUpsManagerCS>();
		pickups.PathParent = gm.hoMove_Obj.path.gameObject;
		(pickups.FuelPackk, pickups.HealthPackk, pickups.CashPack, pickups.SlowMotionPack, pickups.BoostPack, pickups.RevivePack) =
			(packs.Fuel, packs.Health, packs.Cash, packs.Slow, packs.Boost, packs.Revive);

		// Nothing in the tutorial reads the race manager, the swipe input, the fuel gauge or the speed manager and its text.
		var speeds = ai.GetComponent<PlayerCarSpeedManager>();
		foreach (var g in new Object[] { gm.gameObject, swipe.gameObject, ai.PFMCS.gameObject, ai.PFMCS.FuelPercText.gameObject, speeds.CarSpeedText.gameObject, speeds })
			Object.DestroyImmediate(g);
	}
}
