/*
 * Builds the mode selection, level selection, in-app shop and tutorial slideshow screens. Each
 * makes a camera and a canvas, attaches its manager and hands it the buttons, panels and loading
 * text it drives. Many of these are created with Obj's false flag.
 */
using UnityEngine;
using UnityEngine.UI;
using static Build;

public static partial class Scenes
{
	static void ModeSelection()
	{
		Camera();
		var canvas = Obj("Canvas");
		var ms = Obj("ModeSelectionManager").AddComponent<ModeSelectionManager>();
		// The endless button gets its own animation, and the manager keeps what Anim returns.
		ms.endless = Anim(Obj("EndlessButton", canvas), "EndlessButtonAnim", 1, true);
		Obj("TutorialButton", canvas);
		Obj("LevelSelectionButton", canvas);
		ms.alert_dialogue = Obj("AlertDialogue", canvas, false);
		ms.TempLoadingBackground = Obj("TempLoadingBackground", canvas, false);
		ms.TempLoadingText = Obj("TempLoadingText", canvas, false);
		ms.LoadingObjects = Obj("LoadingObjects", canvas, false);
		ms.LoadingText = Text("LoadingText", ms.LoadingObjects, "0%");
	}

	/// <summary>The missions: a scroll view of five mission buttons (2 to 5 locked by their prefs) eased
	/// to a stop by ScrollManager, and a strip of mission panels that slides to the one shown.</summary>
	static void LevelSelection()
	{
		Camera();
		var canvas = Obj("Canvas");
		var ls = Obj("LevelSelectionManager").AddComponent<LevelSelectionManagerNew>();
		ls.ScrollView = Obj("ScrollView", canvas).AddComponent<ScrollRect>();
		ls.ScrollView.gameObject.AddComponent<OnDragBegin>();
		// The cast holds only if this object's transform is a RectTransform; a plain Transform
		// would throw InvalidCastException.
		ls.ScrollView.content = (RectTransform)Obj("Content", ls.ScrollView.gameObject, true, true).transform;
		for (int i = 1; i <= 5; i++)
		{
			var mission = Obj("Mission" + i, ls.ScrollView.content.gameObject);
			// Mission 1 gets no lock; missions 2 to 5 read the prefs "IS_LEVEL2_LOCKED" through
			// "IS_LEVEL5_LOCKED".
			if (i == 1) continue;
			var lockUI = mission.AddComponent<LevelButtonLockUIManager>();
			lockUI.PrefString = "IS_LEVEL" + i + "_LOCKED";
			lockUI.LockObject = Obj("Lock", mission);
		}
		ls.SM = Obj("ScrollManager", canvas).AddComponent<ScrollManager>();
		// One scrollbar serves both the scroll view and the ScrollManager, through the chained
		// assignment.
		ls.SM.SB = ls.ScrollView.horizontalScrollbar = Obj("Scrollbar", canvas).AddComponent<Scrollbar>();
		// The scroll value is ignored; every change just calls OnScroll.
		ls.ScrollView.onValueChanged.AddListener(v => ls.OnScroll());

		ls.MissionObjects = Obj("MissionObjects", canvas, true, true);
		((RectTransform)ls.MissionObjects.transform).anchoredPosition = new Vector2(0, -159);
		ls.NextButton = Obj("NextButton", canvas);
		Obj("PlayButton", canvas);
		// Six objective groups are made, Mission1 to Mission6, matched to the fields by index.
		var objectives = Objs(canvas, false, "Mission1ObjectiveImages", "Mission2ObjectiveImages", "Mission3ObjectiveImages",
			"Mission4ObjectiveImages", "Mission5ObjectiveImages", "Mission6ObjectiveImages");
		ls.Mission1ObjectiveImages = objectives[0];
		ls.Mission2ObjectiveImages = objectives[1];
		ls.Mission3ObjectiveImages = objectives[2];
		ls.Mission4ObjectiveImages = objectives[3];
		ls.Mission5ObjectiveImages = objectives[4];
		ls.Mission6ObjectiveImages = objectives[5];
		ls.TempTex = new Texture();
		ls.TempLoadingBackground = Obj("TempLoadingBackground", canvas, false);
		ls.TempLoadingText = Obj("TempLoadingText", canvas, false);
		ls.LoadingObjects = Obj("LoadingObjects", canvas, false);
		ls.LoadingText = Text("LoadingText", ls.LoadingObjects, "0%");
		ls.ButtonClickSound = Clip("ButtonClick");
	}

	/// <summary>The in-app shop screen, which no script loads by name.</summary>
	static void InAppShop()
	{
		Camera();
		var canvas = Obj("Canvas");
		var shop = Obj("InAppSceneManager").AddComponent<InAppSceneManager>();
		shop.ContinueButton = Obj("ContinueButton", canvas);
		var list = Obj("InAppList", canvas);
		list.AddComponent<InappSceneFirstTimeAnim>().PanelRect = list.AddComponent<ScrollRect>();
		Obj("Hand", canvas).AddComponent<InappHandManager>();
		var removeAds = Obj("RemoveAdsButton", canvas);
		var check = removeAds.AddComponent<InteracetCheckScript>();
		(check.buttonObj, check.button2) = (removeAds, removeAds.AddComponent<Button>());
		Obj("InternetChecker").AddComponent<InternetChecker>();
		removeAds.AddComponent<Image>();
		removeAds.AddComponent<DisableInappBt>();
		shop.LoadingObjects = Obj("LoadingObjects", canvas, false);
		shop.LoadingText = Text("LoadingText", shop.LoadingObjects, "0%");
	}

	/// <summary>The tutorial slideshow, which no script loads by name: image 1 stands behind the others.</summary>
	static void TutorialSlideshow()
	{
		Camera();
		var canvas = Obj("Canvas");
		var tut = Obj("TutorialManager").AddComponent<TutMang>();
		Obj("Img1", canvas);
		tut.Img2 = Obj("Img2", canvas);
		tut.Img3 = Obj("Img3", canvas);
		tut.Img4 = Obj("Img4", canvas);
		// Unlike the other screens, this loading panel is created without the false flag.
		tut.LoadingObjects = Obj("LoadingObjects", canvas);
		tut.LoadingText = Text("LoadingText", tut.LoadingObjects, "0%");
	}
}
