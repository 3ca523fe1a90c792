/*
 * Checks the menu scene's animals, riders and panel animations, plus smaller race visuals and
 * timed cues, by opening a scene and stepping the engine to set times. OpenMenu turns sound on
 * before loading Menu, since an assert looks for the tiger's roar clip. Race loads a level with
 * the tutorial pref set and returns the player AI. Most tests read state just before and just
 * after an expected switch, to pin down when it happens.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuAndRaceDetailTests : GameTest
{
	static void OpenMenu()
	{
		PlayerPrefs.SetInt("SOUND", 1);
		Engine.Open("Menu");
		Engine.Step();
	}

	static PlayerCarAI_CS Race(string scene = "Level1")
	{
		PlayerPrefs.SetInt("tutorial", 4);
		Engine.Open(scene);
		Engine.Step();
		return Script<PlayerCarAI_CS>();
	}

	[Fact]
	public void MenuRidersLeapBackBehindTheBikeAndTheAnimalsRunTheirChains()
	{
		OpenMenu();
		var rival = Obj("MenuRival1").GetComponent<MenuOppAI>();
		// The first menu rival must begin at point 10 of its path.
		Assert.Equal(10, rival.MYIMOVE.currentPoint);
		Engine.Step();
		var tiger = Obj("Tiger").GetComponent<Animation>();
		Assert.True(tiger.IsPlaying("SimpleIdle") && Obj("Rhino").GetComponent<Animation>().IsPlaying("Idle"));
		Assert.True(Obj("Horse").GetComponent<Animation>().IsPlaying("Idle03"));
		Engine.Run(8.4f);
		Assert.True(tiger.IsPlaying("Idle"));
		// Steps while the rider's body is shown. Once it hides, follow must be off and the rider 3
		// to 5 points behind the bike; 4.1 s later it shows again with follow back on.
		for (int n = 0; n < 600 && rival.MyInnerBody.activeSelf; n++) Engine.Step();
		Assert.False(rival.GetComponent<ObjectFollowCS>().enabled);
		Assert.InRange(rival.MYIMOVE.currentPoint, rival.CenterBike.currentPoint - 5, rival.CenterBike.currentPoint - 3);
		Engine.Run(4.1f);
		Assert.True(rival.MyInnerBody.activeSelf && rival.GetComponent<ObjectFollowCS>().enabled);
		var second = Obj("MenuRival2").GetComponent<MenuOppAI>();
		var rider = second.MYIMOVE;
		// With the bike stopped at point 2 and the rider at 20, one step must move the rider to
		// point 98. Putting it at waypoint 97 then brings it to 99–101 within a second.
		second.CenterBike.Stop();
		second.CenterBike.currentPoint = 2;
		rider.currentPoint = 20;
		Engine.Step();
		Assert.Equal(98, rider.currentPoint);
		rider.transform.position = rider.path.GetChild(97).position;
		Engine.Run(1f);
		Assert.InRange(rider.currentPoint, 99, 101);
		Commands.Send("Tiger", "play_barkingAnim");
		Assert.Contains(Engine.Live(), g => g.GetComponent<AudioSource>()?.clip?.name == "TigerRoar");
		// Clearing mainCam turns the next bark into a logged message instead of a roar.
		Obj("Tiger").GetComponent<model_anim>().mainCam = null;
		Commands.Send("Tiger", "play_barkingAnim");
		Assert.True(Logged("sound or camera missing"));
	}

	[Fact]
	public void WheelsTurnWithSpeedDustFollowsItAndSpeedParticlesEmitAboveMaxSpeed()
	{
		var ai = Race();
		Engine.Run(6f);
		var wheel = ai.PlayerCar1.transform.Find("FrontWheel");
		var turned = wheel.localRotation;
		var rivalWheel = Script<opp_wheel_rotator>().transform;
		var spun = rivalWheel.localRotation;
		Engine.Step();
		Assert.NotEqual(turned, wheel.localRotation);
		// Each step turns the rival's wheel a further -50 degrees about x.
		Assert.Equal(spun * Quaternion.Euler(-50, 0, 0), rivalWheel.localRotation);
		var dust = Script<Game_Manager_CS>().dust_particles;
		float speed = ai.PlayerCarMover.speed;
		// Dust tracks speed: at speed 30 its velocity z is 0.7 × 30 − 5 = 16 and its start size is
		// 30 / 25 = 1.2.
		Assert.Equal(0.7f * speed - 5, dust.GetComponent<ParticleEmitter>().localVelocity.z, 2);
		Assert.Equal(speed / 25, dust.GetComponent<ParticleSystem>().startSize, 2);
		var particles = Script<ParticleEmissionController>();
		// No emission below MaxSpeed; with speed 10 over it, emission after 1 s lies between 5 and
		// 10.5.
		Assert.Equal(0, particles.GetComponent<ParticleEmitter>().maxEmission);
		ai.PlayerCarMover.speed = particles.MaxSpeed + 10;
		ai.MaxSpeed = ai.CurrentSpeed = particles.MaxSpeed + 10;
		Engine.Run(1f);
		Assert.InRange(particles.GetComponent<ParticleEmitter>().maxEmission, 5, 10.5f);
		// After Escape pauses the race, both wheels keep their rotation across a step.
		Key(KeyCode.Escape);
		Engine.Run(0.2f);
		(turned, spun) = (wheel.localRotation, rivalWheel.localRotation);
		Engine.Step();
		Assert.Equal((turned, spun), (wheel.localRotation, rivalWheel.localRotation));
	}

	[Fact]
	public void MenuButtonsPulseTheCloudDriftsTheCoinTurnsAndSettingsSlideBothWays()
	{
		OpenMenu();
		// The glow is off at 0.1 s and on by 0.7 s. The play button pulses by 2.8 s, and the glow
		// is off again by 3.3 s.
		Engine.Run(0.1f);
		var glow = Script<EffectActivator>().Effect;
		Assert.False(glow.activeSelf);
		Engine.Run(0.6f);
		Assert.True(glow.activeSelf);
		Engine.Run(2.1f);
		Assert.True(Script<ButonEffectPlayer>().GetComponent<Animation>().IsPlaying("PlayButtonPulse"));
		Engine.Run(0.5f);
		Assert.False(glow.activeSelf);
		var cloud = Obj("Cloud").transform;
		// The cloud sits between 4.5 and 5.05 on x and is heading left a second later.
		Assert.InRange(cloud.position.x, 4.5f, 5.05f);
		Engine.Run(1f);
		Assert.True(Script<ToAndFroMotion>().MoveLeft && cloud.position.x < 5);
		var coin = Obj("CashCoin").transform.localRotation;
		Engine.Step();
		Assert.NotEqual(coin, Obj("CashCoin").transform.localRotation);
		var settings = Script<PlayAnimationInForward>();
		var slide = settings.GetComponent<Animation>();
		// The slide plays forward at speed 1. Reversing it about 0.26 s in gives speed -1 and a
		// time past 0.4, so it runs back from near the clip's end.
		settings.PlayAnimation();
		Engine.Run(0.15f);
		Assert.True(slide.IsPlaying("SettingsSlide") && slide["SettingsSlide"].speed == 1);
		settings.GetComponent<PlayAnimationInReverse>().PlayReverseAnimation();
		Engine.Run(0.11f);
		Assert.Equal(-1, slide["SettingsSlide"].speed);
		Assert.True(slide["SettingsSlide"].time > 0.4f);
	}

	[Fact]
	public void RaceCuesComeAndGoOnTheirTimersAndTheMenuBackdropFollowsTheQuitPanel()
	{
		Race();
		// The cue is hidden at 3.2 s, shown at 3.4 s and hidden again by 6.5 s, after the pause
		// button's jerk has played.
		var go = Script<ActivateMeTimed>().ObjectToActivate;
		Engine.Run(3.2f);
		Assert.False(go.activeSelf);
		Engine.Run(0.2f);
		Assert.True(go.activeSelf);
		Engine.Run(2.7f);
		Assert.True(Script<PlayJerkAnim>().GetComponent<Animation>().IsPlaying("PauseButtonJerk"));
		Engine.Run(0.4f);
		Assert.False(go.activeSelf);
		var lap = Script<LapCountManagerCS>();
		// Lap-complete audio switched on by hand must be off again within 3.1 s.
		lap.LapCompleteAudio.SetActive(true);
		Engine.Run(3.1f);
		Assert.False(lap.LapCompleteAudio.activeSelf);
		// isLevelComplete is static, so it is set on the class; 1.1 s later the speed particles
		// must be gone.
		LapCountManagerCS.isLevelComplete = true;
		Engine.Run(1.1f);
		Assert.DoesNotContain(Engine.Live(), g => g.name == "SpeedParticles");
		OpenMenu();
		var menu = Script<Game_Manager_Main_Menu_New>();
		Engine.Step();
		// The first Escape shows the quit panel and hides the top backdrop, which returns 1.1 s
		// later. A second Escape hides it again, and it stays hidden through two more presses.
		Key(KeyCode.Escape);
		Assert.True(menu.QuitObjects.activeSelf && !menu.upBgObjects.activeSelf);
		Engine.Run(1.1f);
		Assert.True(menu.upBgObjects.activeSelf);
		Key(KeyCode.Escape);
		Engine.Run(0.1f);
		Assert.False(menu.upBgObjects.activeSelf);
		Key(KeyCode.Escape);
		Engine.Run(0.5f);
		Key(KeyCode.Escape);
		Engine.Run(1f);
		Assert.False(menu.upBgObjects.activeSelf);
		var more = Script<EnableOnTimeScale1>();
		// The ad click shows both rods, which are hidden again within 3.1 s.
		more.OnAdClicked();
		Assert.True(more.Rod1.activeSelf && more.Rod2.activeSelf);
		Engine.Run(3.1f);
		Assert.False(more.Rod1.activeSelf || more.Rod2.activeSelf);
	}

	[Fact]
	public void FirstRunHandsSwapEachSecondAndTheCheerClearsThePromptsWhenTheBannerGoes()
	{
		// Level1 opens without the tutorial pref; the hand prompt is switched on by the test
		// itself.
		Engine.Open("Level1");
		Engine.Step();
		var gm = Script<Game_Manager_CS>();
		var hands = gm.push_hand.GetComponent<HandimgMang>();
		gm.push_hand.SetActive(true);
		Engine.Step();
		// The two hand images swap: the second is shown after one step, and the first a second
		// later.
		Assert.True(hands.Hand2Img.activeSelf && !hands.Hand1Img.activeSelf);
		Engine.Run(1f);
		Assert.True(hands.Hand1Img.activeSelf && !hands.Hand2Img.activeSelf);
		gm.tutorial_complete.SetActive(true);
		var cheer = gm.tutorial_complete.GetComponentInChildren<ShowRandomText>().GetComponent<Text>().text;
		Assert.Contains(cheer, new[] { "Excellent!", "Clean Jump!", "Perfect Jump!", "Excellent Jump!", "Nice Landing!", "Not Bad!" });
		var prompts = gm.tutorial_complete.transform.parent.gameObject;
		// Hiding the cheer must destroy its parent within one step.
		gm.tutorial_complete.SetActive(false);
		Engine.Step();
		Assert.True(prompts == null);
	}

	[Fact]
	public void ThePausePanelsInAppListFlingsLeftThenRightOnAlternateShows()
	{
		Race();
		Engine.Run(6f);
		var list = Script<InappGamePlayScene>().PanelRect;
		// The in-app list is flung left on the first pause and right on the next pause; the Escape
		// in between resumes.
		Key(KeyCode.Escape);
		Assert.True(list.velocity.x < 0);
		Key(KeyCode.Escape);
		Key(KeyCode.Escape);
		Assert.True(list.velocity.x > 0);
	}
}
