using UnityEngine;
using static Build;

public static partial class Scenes
{
	/// <summary>The store: six racers in a garage, a camera cube that follows the one shown, and the
	/// store's panel, which StoreManager and Game_Manager_Main_Menu_New both drive.</summary>
	static void Store()
	{
		Camera();
		var canvas = Obj("Canvas");
		var panel = Obj("StoreObjects", canvas);
		var gm = MenuManager(canvas, panel);
		// The store's back key is StoreManager's: it goes to the menu unless the rewarded panel is up.
		gm.FreezeEscapeKey = true;
		var store = Obj("StoreManager");
		var sm = store.AddComponent<StoreManager>();
		store.AddComponent<videoReward>();
		store.AddComponent<VideoAd>();
		Obj("DummyCashAdder", panel).AddComponent<DummyCashAdder>();

		sm.TotalCashText = gm.TotalCashText;
		sm.LoadingObjects = gm.LoadingObjects;
		sm.LoadingText = gm.LoadingText;
		sm.ButtonClickSound = gm.ButtonClickSound;
		sm.SimpleButtonClickSound = gm.SimpleButtonClickSound;
		sm.NextButton = gm.NextButton = Obj("NextButton", panel);
		sm.PurchaseButton = gm.PurchaseButton = Obj("PurchaseButton", panel, false);
		sm.InsuffTextObj = gm.InsuffTextObj = Obj("InsufficientCashText", panel, false);
		sm.prizeButton = Obj("PrizeButton", panel);
		sm.RewardedVideoObjects = Obj("RewardedVideoObjects", canvas);
		var locks = Objs(panel, false, "Bike2LockText", "Bike3LockText", "Bike4LockText", "Bike5LockText", "Bike6LockText");
		sm.Bike2LockText = gm.Bike2LockText = locks[0];
		sm.Bike3LockText = gm.Bike3LockText = locks[1];
		sm.Bike4LockText = gm.Bike4LockText = locks[2];
		sm.Bike5LockText = locks[3];
		sm.Bike6LockText = locks[4];
		var stats = Objs(panel, true, "Bike1Stats", "Bike2Stats", "Bike3Stats", "Bike4Stats", "Bike5Stats", "Bike6Stats");
		sm.Bike1Stats = stats[0];
		sm.Bike2Stats = stats[1];
		sm.Bike3Stats = stats[2];
		sm.Bike4Stats = stats[3];
		sm.Bike5Stats = stats[4];
		sm.Bike6Stats = stats[5];

		var garage = Obj("Garage");
		Obj("StoreDoor", garage).AddComponent<StoreDoorManager>();
		sm.PositionCube = Obj("PositionCube", garage);
		sm.Bike1 = Racer("Bike1", garage, 0);
		sm.Bike2 = Racer("Bike2", garage, 1);
		sm.Bike3 = Racer("Bike3", garage, 2);
		sm.Bike4 = Racer("Bike4", garage, 3);
		sm.Bike5 = Racer("Bike5", garage, 4);
		sm.Bike6 = Racer("Bike6", garage, 5);
	}

	/// <summary>A racer on its stand, its two wheels turning, each with the "TyreRotAnim" clip.</summary>
	static GameObject Racer(string name, GameObject garage, int place)
	{
		var racer = Obj(name, garage);
		racer.transform.position = new Vector3(place * 6, 0, 0);
		racer.transform.localEulerAngles = new Vector3(0, 30, 0);
		foreach (var wheel in Objs(racer, true, "FrontWheel", "BackWheel"))
		{
			wheel.AddComponent<WheelRotatorShop>().TyreSpeed = 5;
			Anim(wheel, "TyreRotAnim");
		}
		return racer;
	}
}
