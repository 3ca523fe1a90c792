/*
 * Registers fifteen scene builders with the engine under their scene names and builds the
 * front-end screens. Each builder makes a camera and the objects its managers need. The menu and
 * the store both go through MenuManager, so they share one layout of panels, texts and sounds.
 */
using UnityEngine;
using static Build;

/// <summary>The scene builders, registered by the names the scripts load.</summary>
public static partial class Scenes
{
	/// <summary>Where the host keeps PlayerPrefs between runs, as a phone does.</summary>
	public const string PrefsFile = "PlayerPrefs.txt";

	public static void Register()
	{
		// Each name maps to the builder of the same name; a scene name that is not registered here
		// has no builder.
		Engine.RegisterScene("Splash", Splash);
		Engine.RegisterScene("Loading", Loading);
		Engine.RegisterScene("Menu", Menu);
		Engine.RegisterScene("Store", Store);
		Engine.RegisterScene("ModeSelection", ModeSelection);
		Engine.RegisterScene("LevelSelection", LevelSelection);
		Engine.RegisterScene("InAppShop", InAppShop);
		Engine.RegisterScene("TutorialSlideshow", TutorialSlideshow);
		Engine.RegisterScene("Level1", Level1);
		Engine.RegisterScene("Level2", Level2);
		Engine.RegisterScene("Level3", Level3);
		Engine.RegisterScene("Level4", Level4);
		Engine.RegisterScene("Level5", Level5);
		Engine.RegisterScene("EndlessMode", EndlessMode);
		Engine.RegisterScene("Level_Tutorial", Level_Tutorial);
	}

	/// <summary>The splash: a loading animation until MenuLoaderAfterSplash opens the loading screen.</summary>
	static void Splash()
	{
		Camera();
		var splash = Obj("Splash");
		splash.AddComponent<StartAppBackPlugin>();
		var loader = splash.AddComponent<MenuLoaderAfterSplash>();
		// The splash hands over to "Loading", which in turn names "Menu" as its levelName.
		loader.SceneName = "Loading";
		loader.LoadingDelay = 4;
		var animation = Obj("LoadingAnimation", splash).AddComponent<loading_animation>();
		// Nine frames, loading_img1 to loading_img9, parented to the animation's own object.
		animation.loading_imgs = Objs(animation.gameObject, false, "loading_img1", "loading_img2", "loading_img3", "loading_img4",
			"loading_img5", "loading_img6", "loading_img7", "loading_img8", "loading_img9");
	}

	/// <summary>The loading screen: loading2 shows its bars and fill while it loads the menu.</summary>
	static void Loading()
	{
		Camera();
		var screen = Obj("LoadingScreen").AddComponent<loading2>();
		screen.levelName = "Menu";
		screen.Bars = Obj("Bars", screen.gameObject, false);
		screen.LoadingImage = Image("LoadingImage", screen.Bars, 0);
		screen.LoadinText = Text("LoadingText", screen.Bars, "Loading...");
	}

	/// <summary>The menu: its manager and panels, the camera's sway, the music and the pause watcher.</summary>
	static void Menu()
	{
		var cam = Camera().gameObject;
		Anim(cam, "cam_left_mov", 7);
		cam.AddComponent<animate_cam>();
		var canvas = Obj("Canvas");
		// MainObjects is created under the canvas and passed in as the panel the manager treats as
		// its main view.
		var gm = MenuManager(canvas, Obj("MainObjects", canvas));
		// This needs MenuManager to have run first, since the fade image is created there.
		Obj("GameState").AddComponent<CheckGameState>().Canvass = gm.FadeOutImageObject;
		var sounds = Obj("SoundManager");
		sounds.AddComponent<MyAudioSettings>();
		var music = Obj("MenuMusic", sounds).AddComponent<AudioSource>();
		music.clip = Clip("MenuMusic");
		music.loop = true;
		var play = sounds.AddComponent<PlaySound>();
		// Only the menu music is listed as an awake source, and it loops.
		play.awakeAudioSources = new[] { music };
		play.buttonClickSound = Clip("ButtonClick");
		AroundTheMenu(gm, cam.GetComponent<Camera>());
	}

	/// <summary>Game_Manager_Main_Menu_New with the panels, sprites, texts and sounds it links to.</summary>
	static Game_Manager_Main_Menu_New MenuManager(GameObject canvas, GameObject main)
	{
		var gm = Obj("GameManager").AddComponent<Game_Manager_Main_Menu_New>();
		gm.MainObjects = main;
		gm.TotalCashText = Text("TotalCashText", main);
		gm.ShopObjects = Obj("ShopObjects", canvas, false);
		gm.QuitObjects = Obj("QuitObjects", canvas, false);
		gm.SettingObjects = Obj("SettingObjects", canvas, false);
		// Each pair is ordered Off then On.
		gm.sound_obj = Objs(gm.SettingObjects, true, "SoundOff", "SoundOn");
		gm.music_obj = Objs(gm.SettingObjects, true, "MusicOff", "MusicOn");
		gm.upBgObjects = Obj("upBgObjects", canvas, false);
		gm.FadeOutImageObject = Obj("FadeOutImage", canvas, false);
		gm.LoadingObjects = Obj("LoadingObjects", canvas, false);
		gm.LoadingText = Text("LoadingText", gm.LoadingObjects, "0%");
		gm.ButtonClickSound = Clip("ButtonClick");
		gm.SimpleButtonClickSound = Clip("SimpleButtonClick");
		SwitchEffects(gm);
		return gm;
	}

	/// <summary>
	/// The cube is a scene object, while the six effects are engine prefabs, BikeSwitchEffect1 to
	/// 6.
	/// </summary>
	static void SwitchEffects(Game_Manager_Main_Menu_New gm)
	{
		gm.BikeSwitchEffectCube = Obj("BikeSwitchEffectCube");
		gm.BikeSwitchEffect1 = Engine.Prefab("BikeSwitchEffect1");
		gm.BikeSwitchEffect2 = Engine.Prefab("BikeSwitchEffect2");
		gm.BikeSwitchEffect3 = Engine.Prefab("BikeSwitchEffect3");
		gm.BikeSwitchEffect4 = Engine.Prefab("BikeSwitchEffect4");
		gm.BikeSwitchEffect5 = Engine.Prefab("BikeSwitchEffect5");
		gm.BikeSwitchEffect6 = Engine.Prefab("BikeSwitchEffect6");
	}
}
