using UnityEngine;
using Xunit;

// The stand-in's world is static: tests run one at a time, each from a fresh world.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class MenuTests {

	/// <summary>
	/// A fresh world per test, so GameManager starts again with backsound true.
	/// </summary>
	public MenuTests ()
	{
		Engine.Reset ();
	}

	[Theory]
	[InlineData ("PlayButton", "scene Enjoying loaded")]
	[InlineData ("HomeButton", "scene MainMenu loaded")]
	[InlineData ("MenuButton", "MenuOptions shown")]
	[InlineData ("CloseButton", "MenuOptions hidden")]
	[InlineData ("MenuOffButton", "Menu shown", "MenuOff hidden")]
	[InlineData ("LikeButton", "URL opened https://play.google.com/store/apps/details?id=")]
	[InlineData ("RateUs", "URL opened https://play.google.com/store/apps/details?id=")]
	[InlineData ("ExitButton", "quit")]
	[InlineData ("ReplayButton")]
	public void EveryMenuButtonClicksAndDoesItsPart (string tap, params string[] effects)
	{
		SceneStandIn.Load ("MainMenu");
		Engine.Advance (1);
		SceneStandIn.Click (tap);
		Assert.Contains ("1.00 clicksound played", Engine.log);
		// StartsWith lets a line carry more than the given text, as the URL lines do after id=.
		// ReplayButton passes no effects, so only its click sound is checked.
		foreach (string effect in effects)
			Assert.Contains (Engine.log, line => line.StartsWith ("1.00 " + effect));
	}

	[Fact]
	public void MuteCarriesToTheLaterScenesUntilTurnedOnAgain ()
	{
		SceneStandIn.Load ("MainMenu");
		// No Advance has run yet, so this MainMenu's Start never runs: the next Load destroys it
		// first, and RunStarts skips destroyed components.
		SceneStandIn.Click ("SoundOffButton");
		Assert.False (GameManager.Instance.backsound);
		Assert.Contains ("0.00 Soundbg stopped", Engine.log);
		Enjoying intro = (Enjoying)SceneStandIn.Load ("Enjoying");
		Engine.Advance (1);
		// GameManager is kept through Load, so Enjoying's Start, run at 0.00 by the Advance above,
		// sees backsound false.
		Assert.Contains ("0.00 background stopped", Engine.log);
		SceneStandIn.Load ("MainMenu");
		SceneStandIn.Click ("SoundOffButton");
		Assert.True (GameManager.Instance.backsound);
		Assert.Contains ("1.00 Soundbg played", Engine.log);
		intro = (Enjoying)SceneStandIn.Load ("Enjoying");
		// Advance(0) runs no frames, only the pending Start calls.
		Engine.Advance (0);
		Assert.True (intro.background.isPlaying);
	}

	[Fact]
	public void MenuButtonsSlideInTheDoorsPingPongAndTheChildrenPlay ()
	{
		ButtonsAnimations menu = (ButtonsAnimations)SceneStandIn.Load ("ButtonsAnimations");
		Engine.Advance (4.4f);
		Assert.Equal (-2f, menu.LiftLeft.transform.position.x, 2);
		Assert.Equal (2f, menu.liftRight.transform.position.x, 2);
		Engine.Advance (3);
		Assert.Equal (0f, menu.LiftLeft.transform.position.x, 2);
		Assert.Equal (-2.5f, menu.Menu.transform.position.x, 2);
		Assert.Equal (2.8f, menu.Play.transform.position.y, 2);
		Assert.Equal (-5.5f, menu.Replay.transform.position.x, 2);
		Assert.Equal (5.5f, menu.Likeus.transform.position.x, 2);
		foreach (string child in new[] { "Child1", "Child2", "Child3" })
			Assert.True (GameObject.Find (child).GetComponent<tk2dSpriteAnimator> ().Playing);
		ButtonAnimationOff off = (ButtonAnimationOff)SceneStandIn.Load ("ButtonAnimationOff");
		Engine.Advance (4.01f);
		Assert.Equal (2.5f, off.Mute.transform.position.x, 2);
		Assert.Equal (2.5f, off.Home.transform.position.x, 2);
	}

	[Fact]
	public void IntroMovesOnAfterTwoSeconds ()
	{
		SceneStandIn.Load ("Enjoying");
		Engine.Advance (1.99f);
		Assert.Null (Engine.loadedScene);
		Engine.Advance (0.01f);
		Assert.Equal ("HowToEnterInLift", Engine.loadedScene);
	}

	[Theory]
	[InlineData ("Home", "MainMenu")]
	[InlineData ("Replay", "Enjoying")]
	public void EndShowsAnInterstitialThenGoesHomeOrPlaysAgain (string tap, string scene)
	{
		SceneStandIn.Load ("End");
		Engine.Advance (1);
		Assert.Contains ("0.00 interstitial ad shown", Engine.log);
		SceneStandIn.Click (tap);
		Assert.Equal (scene, Engine.loadedScene);
	}

	[Fact]
	public void AnInterstitialIsShownOnceUntilAnotherIsLoaded ()
	{
		AdsHandler.Instance.ShowAdmobInterstitial ();
		AdsHandler.Instance.ShowAdmobInterstitial ();
		// The getter makes a new handler whose Awake loads one interstitial. The second show finds
		// it used and writes nothing.
		Assert.Single (Engine.log, "0.00 interstitial ad shown");
		AdsHandler.Instance.InitializeAdmobInterstitial ();
		AdsHandler.Instance.ShowAdmobInterstitial ();
		// The only log lines are the two showings.
		Assert.Equal (2, Engine.log.Count);
	}
}
