using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class AroundTheRaceTests : GameTest
{
	/// <summary>
	/// The preferences are stored before Open so the scene sees them from its first frame. One Step
	/// then runs a frame before the player car script is fetched.
	/// </summary>
	static PlayerCarAI_CS Race(string scene = "Level1")
	{
		PlayerPrefs.SetInt("tutorial", 4);
		PlayerPrefs.SetInt("SOUND", 1);
		Engine.Open(scene);
		Engine.Step();
		return Script<PlayerCarAI_CS>();
	}

	[Fact]
	public void TheCameraCubeFollowsTheLaneAndTurnsWhileTheJumpCameraTrailsItsTarget()
	{
		var ai = Race();
		var cube = Obj("InnerCube").transform;
		Engine.Run(5f);
		ai.CarLane = 1;
		Engine.Run(2f);
		Assert.InRange(cube.localPosition.x, 9, 10);
		var mover = ai.PlayerCarMover;
		// The car jumps onto waypoint 43 and the mover is pointed at 44, so it drives on from
		// there into the turn instead of covering the lap.
		mover.transform.position = mover.path.GetChild(43).position;
		mover.currentPoint = 44;
		Engine.Run(1f);
		Assert.True(ai.AtTurn);
		Assert.InRange(cube.localEulerAngles.y, 5, 10);
		mover.transform.position = mover.path.GetChild(60).position;
		mover.currentPoint = 61;
		// One frame after the jump to waypoint 60 is enough for AtTurn to clear.
		Engine.Step();
		Assert.False(ai.AtTurn);
		var lane = ai.Lane_Changer.transform;
		var target = Obj("JumpCamTarget").transform;
		Assert.Equal(lane.localPosition.x, target.localPosition.x);
		Engine.Run(3f);
		var jump = Obj("JumpCamera").transform;
		Assert.InRange(Vector3.Distance(jump.position, target.position), 10, 11.5f);
		Assert.InRange(jump.position.y - target.position.y, 4, 5.5f);
	}

	[Fact]
	public void CamFlashesBlinkAndTheMenuCameraSwaysForwardThenBack()
	{
		Race();
		var flash = Script<CamFlashBlinker>().GetComponent<SpriteRenderer>();
		// The flash is on at 0.15 s and off again by 0.25 s.
		Engine.Run(0.15f);
		Assert.True(flash.enabled);
		Engine.Run(0.1f);
		Assert.False(flash.enabled);
		Engine.Open("Menu");
		var cam = Script<animate_cam>().GetComponent<Animation>();
		Engine.Run(3.4f);
		Assert.True(cam.IsPlaying("cam_left_mov"));
		Assert.Equal(1, cam["cam_left_mov"].speed);
		Engine.Run(7.1f);
		Assert.Equal(-1, cam["cam_left_mov"].speed);
		Assert.True(cam.IsPlaying("cam_left_mov"));
	}

	[Fact]
	public void TheEngineSoundWakesAt4sFollowsSpeedAndQuietsWhenPausedOrSlowed()
	{
		var ai = Race();
		var sound = Script<PlayerCarSoundManagerCS>();
		var engine = sound.CarSound;
		// At 3.8 s the engine sound is already playing but still muted; by 5.8 s it is unmuted.
		Engine.Run(3.8f);
		Assert.True(engine.mute && engine.isPlaying);
		Engine.Run(2f);
		Assert.False(engine.mute);
		Assert.Equal(1, engine.volume);
		// pitch times val must lie within 0.01 of 0.5 + (speed - 10) / 40; for example, a mover
		// speed of 30 gives a band of 0.99 to 1.01.
		Assert.InRange(engine.pitch * sound.val, 0.49f + (ai.PlayerCarMover.speed - 10) / 40, 0.51f + (ai.PlayerCarMover.speed - 10) / 40);
		Assert.True(sound.val > 1);
		PlayerPrefs.SetInt("SLOW_EFFECT", 1);
		Engine.Step();
		Assert.Equal(1f / 3, engine.volume, 3);
		Key(KeyCode.Escape);
		Engine.Step();
		Assert.Equal(0, engine.volume);
		// EndlessMode uses a different sound script class, PlayerCarSoundManager, so that class is
		// checked here.
		Race("EndlessMode");
		Engine.Run(5.2f);
		Assert.Equal(1, Script<PlayerCarSoundManager>().CarSound.volume);
	}

	[Fact]
	public void TwoQuickLaneChangesLaySkidMarksWithLoopingSoundsAndGrowingTrails()
	{
		var ai = Race();
		var skids = ai.straightSkidMarks.GetComponent<StraightSkidManager>();
		var trails = skids.GetComponent<SkidTimeManager>();
		Engine.Run(5f);
		// Both swipes happen before any time passes, so the lane changes follow each other as
		// quickly as possible.
		Commands.Swipe("left");
		Commands.Swipe("right");
		Engine.Run(0.15f);
		Assert.True(ai.straightSkidMarks.activeSelf);
		Assert.True(skids.Sound1.activeSelf && skids.Sound1.GetComponent<AudioSource>().loop);
		Assert.Equal(0.1f, skids.Sound1.GetComponent<AudioSource>().volume);
		Assert.InRange(trails.Trail1.time, 0.1f, 1.1f);
		Engine.Run(0.5f);
		Assert.False(ai.straightSkidMarks.activeSelf);
	}

	[Fact]
	public void MenuMusicAndClicksFollowTheirStoredSettings()
	{
		PlayerPrefs.SetInt("BackgroundSound", 0);
		PlayerPrefs.SetInt("SFX", 0);
		Engine.Open("Menu");
		Engine.Step();
		var sounds = Script<PlaySound>();
		Assert.False(sounds.awakeAudioSources[0].isPlaying);
		sounds.PlayButtonSound();
		// With SFX at 0, no live object may hold an AudioSource with the click clip.
		Assert.DoesNotContain(Engine.Live(), g => g.GetComponent<AudioSource>()?.clip == sounds.buttonClickSound);
		PlayerPrefs.SetInt("BackgroundSound", 1);
		PlayerPrefs.SetInt("SFX", 1);
		Engine.Open("Menu");
		Engine.Step();
		sounds = Script<PlaySound>();
		Assert.True(sounds.awakeAudioSources[0].isPlaying);
		sounds.PlayButtonSound();
		Assert.Contains(Engine.Live(), g => g.GetComponent<AudioSource>()?.clip == sounds.buttonClickSound);
		sounds.PauseBgMusic();
		Assert.False(sounds.awakeAudioSources[0].isPlaying);
	}

	[Fact]
	public void AdsHideOnceInPlayBoardsScrollAndTheSplashBackKeyQuits()
	{
		Race();
		Engine.Run(5.2f);
		// Exactly two HideBanner requests are logged over the first 5.2 s.
		Assert.Equal(2, Engine.Logs.Count(l => l.Contains("HideBanner")));
		var board = Script<SideAdvertiser>().GetComponent<Renderer>().materials[1];
		// The board's x offset tracks half the play time to 3 decimals; at 5.2 s that is 2.6.
		Assert.Equal(0.5f * Time.time, board.GetTextureOffset("_MainTex").x, 3);
		Engine.Open("InAppShop");
		Engine.Step();
		Assert.False(Script<InteracetCheckScript>().button2.interactable);
		Engine.Open("Splash");
		Engine.Step();
		Assert.True(Logged("[startapp] load ad"));
		Key(KeyCode.Escape);
		// The Escape press does not quit at once; the quit request shows only after the next Step.
		Assert.False(Engine.QuitRequested);
		Engine.Step();
		Assert.True(Engine.QuitRequested);
	}

	[Fact]
	public void DebugOverlaysReportNetworkPauseDragsRaysDistanceAndCollisions()
	{
		Engine.Open("InAppShop");
		Engine.Step();
		Assert.Equal(new[] { "Current Status: NotReachable", "System language is English" }, Engine.Labels);
		Engine.Open("Menu");
		Engine.Step();
		Assert.Contains("Current Status: NotReachable", Engine.Labels);
		Commands.Broadcast("OnApplicationPause", true);
		Engine.Step();
		Assert.Contains("Game paused", Engine.Labels);
		Assert.False(Script<CheckGameState>().Canvass.activeSelf);
		Engine.Open("LevelSelection");
		Engine.Step();
		Commands.Swipe("left");
		Commands.Swipe("right");
		Assert.True(Logged("They started dragging ScrollView"));
		Assert.Equal(2, Script<OnDragBegin>().temp);
		var ai = Race("EndlessMode");
		Engine.Step();
		Assert.Contains("Status :No Value", Engine.Labels);
		Assert.True(Logged("Total Distance... "));
		// Picks a cash pack near the start of the track: z below 290 and x below 10.
		var cash = Engine.Live().First(g => g.name == "CashPack(Clone)" && g.transform.position.z < 290 && g.transform.position.x < 10);
		var mover = ai.PlayerCarMover;
		// The mover is stopped, faced along +z and placed 6 units behind the pack, so a forward
		// ray from the car reaches it.
		mover.Stop();
		mover.transform.rotation = Quaternion.identity;
		mover.transform.position = cash.transform.position - new Vector3(0, 0, 6);
		Engine.Step();
		Assert.True(Logged("RayCast Hitted To CashPack(Clone)"));
		// Moving the lane changer 6 units forward puts its cubes onto the pack, so both log a
		// collision.
		ai.Lane_Changer.transform.localPosition = new Vector3(0, 0, 6);
		Engine.Step();
		Assert.True(Logged("ParentCube Collided With : CashPack(Clone)") && Logged("ChildCube Collided With : CashPack(Clone)"));
		Assert.Contains("Horse", Engine.Logs);
	}
}
