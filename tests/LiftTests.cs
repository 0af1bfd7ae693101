using UnityEngine;
using Xunit;

public class LiftTests {

	/// <summary>
	/// xUnit makes a new instance for every test, so this Reset gives each test an empty world and
	/// a zero clock. It also drops the kept AdsHandler and GameManager, so their Instance getters
	/// make new ones.
	/// </summary>
	public LiftTests ()
	{
		Engine.Reset ();
	}

	[Fact]
	public void ChildrenWalkInAndTheirWalkCyclesStopInTurn ()
	{
		ChlidAnimationQueue queue = (ChlidAnimationQueue)SceneStandIn.Load ("ChlidAnimationQueue");
		// Advance rounds seconds times 100 to a frame count, so 12.29 runs 1229 frames and leaves
		// the clock at 12.29, one frame short of the load checked below.
		Engine.Advance (12.29f);
		Assert.Null (Engine.loadedScene);
		// The third argument of Assert.Equal rounds both values to two decimals before comparing
		// them.
		Assert.Equal (4f, queue.child1.transform.position.y, 2);
		Assert.Equal (3.5f, queue.child3.transform.position.y, 2);
		// 0.00 means the line was written during Start, which Advance runs before the first frame.
		Assert.Contains ("0.00 interstitial ad shown", Engine.log);
		Assert.Contains ("3.00 text destroyed", Engine.log);
		Assert.Contains ("4.20 Boy1 animation stopped", Engine.log);
		Assert.Contains ("6.30 Boy2 animation stopped", Engine.log);
		Assert.Contains ("7.30 Girl3 animation stopped", Engine.log);
		Assert.Contains ("8.30 star played", Engine.log);
		Engine.Advance (0.01f);
		Assert.Equal ("WhenToEnterLiftOptions", Engine.loadedScene);
		// The handler survived the scene load because Clear(false) spares kept objects. Show marks
		// an interstitial as used, so this line appears only if one was loaded again after the
		// 0.00 showing.
		AdsHandler.Instance.ShowAdmobInterstitial ();
		Assert.Contains ("12.30 interstitial ad shown", Engine.log);
	}

	[Fact]
	public void FloorButtonLightsThenTheDoorsOpenBeforeTheNextScene ()
	{
		ButtonPress press = (ButtonPress)SceneStandIn.Load ("ButtonPress");
		Engine.Advance (1);
		// A number clicks the blue button with that name. Its ButtonClick stores the button in
		// GameManager.gm before sending ChangeButton, which the Same check relies on.
		SceneStandIn.Click ("2");
		Assert.Same (press.blueButton [2], GameManager.Instance.gm);
		Assert.False (press.blueButton [2].activeSelf);
		Assert.True (press.yellowButton [2].activeSelf);
		Assert.False (press.yellowButton [1].activeSelf);
		Engine.Advance (7);
		// A word makes a new button that sends that word straight to the script.
		SceneStandIn.Click ("LiftOpen");
		Assert.Contains ("2.00 TextSound1 played", Engine.log);
		Assert.Contains ("6.00 TextSound2 played", Engine.log);
		Assert.Contains ("8.00 hand shown", Engine.log);
		Engine.Advance (3.99f);
		Assert.Null (Engine.loadedScene);
		Assert.Equal (-1.3f, press.liftLeft.transform.position.x, 2);
		Assert.Equal (1.3f, press.liftRight.transform.position.x, 2);
		Engine.Advance (0.01f);
		Assert.Equal ("DoorsOpenAndEnter", Engine.loadedScene);
	}

	// A second LiftOpen, or a second floor pressed before or after the doors opened, neither moves
	// the doors again nor loads again.
	[Theory]
	[InlineData ("ButtonPress", "LiftOpen", 1)]
	[InlineData ("SelectFloor", "2", 3)]
	[InlineData ("SelectFloor", "2", 9)]
	public void TheDoorsOpenOnlyOnce (string script, string tap, float later)
	{
		SceneStandIn.Load (script);
		Engine.Advance (1);
		SceneStandIn.Click (tap);
		Engine.Advance (later);
		// For a floor tap the second click is the other floor button, 1; for LiftOpen it is the
		// same word again.
		SceneStandIn.Click (tap == "2" ? "1" : tap);
		Engine.Advance (10);
		// Each check counts lines by their text. iTween logs "liftLeft moves by ..." once per
		// tween, and SceneManager logs "scene NAME loaded" once per load.
		Assert.Single (Engine.log, line => line.EndsWith (" LiftSound played"));
		Assert.Single (Engine.log, line => line.Contains (" liftLeft moves"));
		Assert.Single (Engine.log, line => line.EndsWith (" loaded"));
	}

	[Fact]
	public void DoorsOpenThenTheRewardThenTheLightQuestion ()
	{
		LiftOpen open = (LiftOpen)SceneStandIn.Load ("LiftOpen");
		Engine.Advance (9.99f);
		Assert.Null (Engine.loadedScene);
		Assert.Equal (-1f, open.liftLeft.transform.position.x, 2);
		Assert.Contains ("3.00 TexTbox hidden", Engine.log);
		Assert.Contains ("7.00 stars played", Engine.log);
		Engine.Advance (0.01f);
		Assert.Equal ("LightGoesOffOption", Engine.loadedScene);
	}

	[Fact]
	public void BellRingsThenTheRewardThenTheGettingOutQuestion ()
	{
		LiftButons lift = (LiftButons)SceneStandIn.Load ("LiftButons");
		Engine.Advance (1);
		SceneStandIn.Click ("1");
		Assert.True (lift.yellowButton [1].activeSelf);
		Assert.False (lift.blueButton [1].activeSelf);
		Engine.Advance (7);
		SceneStandIn.Click ("Bell");
		Assert.False (lift.hand.activeSelf);
		Assert.Contains ("0.00 interstitial ad shown", Engine.log);
		Assert.Contains ("1.00 TextSound1 played", Engine.log);
		Assert.Contains ("4.00 textbox hidden", Engine.log);
		Assert.Contains ("7.00 TextSound2 played", Engine.log);
		Assert.Contains ("8.00 BellSound played", Engine.log);
		Engine.Advance (4.99f);
		Assert.Null (Engine.loadedScene);
		Assert.Contains ("9.00 CorrectSound played", Engine.log);
		Engine.Advance (0.01f);
		Assert.Equal ("GetOutOfLiftOptions", Engine.loadedScene);
	}

	[Fact]
	public void DoorsOpenChildrenWalkOutThenTheEnd ()
	{
		LiftOut lift = (LiftOut)SceneStandIn.Load ("LiftOut");
		Engine.Advance (1);
		SceneStandIn.Click ("3");
		SceneStandIn.Click ("Bell");
		Assert.True (lift.yellowButton [3].activeSelf);
		Assert.True (lift.BellSound.isPlaying);
		Engine.Advance (16.99f);
		Assert.Null (Engine.loadedScene);
		Assert.Equal (-1.5f, lift.liftLeft.transform.position.x, 2);
		Assert.Equal (0.5f, lift.Child1.transform.position.y, 2);
		Assert.True (lift.Child1.GetComponent<tk2dSpriteAnimator> ().Playing);
		Assert.Contains ("5.00 textbox hidden", Engine.log);
		Assert.Contains ("12.00 CorrectSound played", Engine.log);
		Engine.Advance (0.01f);
		Assert.Equal ("End", Engine.loadedScene);
		// Loading again clears the scene and sets loadedScene back to null. The click is handled
		// at once, before the new script's Start has run, since no Advance comes between them.
		SceneStandIn.Load ("LiftOut");
		SceneStandIn.Click ("dialog");
		Assert.Equal ("MainMenu", Engine.loadedScene);
	}

	[Fact]
	public void FloorDisplayStepsUpToThePressedFloorThenTheLiftOpens ()
	{
		SelectFloor select = (SelectFloor)SceneStandIn.Load ("SelectFloor");
		Engine.Advance (1);
		SceneStandIn.Click ("2");
		Engine.Advance (11.49f);
		Assert.Null (Engine.loadedScene);
		Assert.True (select.yellowButton [2].activeSelf);
		Assert.Contains ("3.00 floors[1] shown", Engine.log);
		Assert.Contains ("5.00 floors[1] hidden", Engine.log);
		Assert.Contains ("6.50 floors[2] shown", Engine.log);
		Assert.True (select.floors [2].activeSelf);
		Assert.Equal (-1.3f, select.liftLeft.transform.position.x, 2);
		Assert.Contains ("9.50 CorrectSound played", Engine.log);
		Engine.Advance (0.01f);
		Assert.Equal ("MainMenu", Engine.loadedScene);
	}

	[Fact]
	public void FullLiftIsSwappedChildrenMoveInAndTheDoorsCloseWhereTheyBegan ()
	{
		ChangingLift lift = (ChangingLift)SceneStandIn.Load ("ChangingLift");
		Engine.Advance (13);
		Assert.Equal (-1.8f, lift.liftLeft.transform.position.x, 2);
		Assert.False (lift.FullLift.activeSelf);
		Assert.True (lift.EmptyLift.activeSelf);
		Engine.Advance (12.99f);
		Assert.Null (Engine.loadedScene);
		Assert.Equal (0f, lift.liftLeft.transform.position.x, 2);
		Assert.Equal (0f, lift.liftRight.transform.position.x, 2);
		Assert.Equal (1.3f, lift.child1.transform.position.y, 2);
		Assert.False (lift.child1.activeSelf);
		Assert.True (lift.childChanged1.activeSelf);
		Assert.Contains ("17.00 text2 destroyed", Engine.log);
		Assert.Contains ("22.00 stars played", Engine.log);
		Engine.Advance (0.01f);
		Assert.Equal ("DoorClosedYouLeftOption", Engine.loadedScene);
	}

	[Fact]
	public void LiftDoorsOpenAndCloseAndChildrenWalkUpOneByOne ()
	{
		LiftDoorAnimation doors = (LiftDoorAnimation)SceneStandIn.Load ("LiftDoorAnimation");
		Engine.Advance (4);
		Assert.Equal (-1.8f, doors.liftLeft.transform.position.x, 2);
		Engine.Advance (4.5f);
		Assert.Equal (0f, doors.liftLeft.transform.position.x, 2);
		Assert.Contains ("1.50 text shown", Engine.log);
		Assert.Contains ("4.50 text destroyed", Engine.log);
		// Loading a second script in the same test clears the old scene but not the clock, so this
		// script's timings run from 8.50, not from 0.
		LiftDoors close = (LiftDoors)SceneStandIn.Load ("LiftDoors");
		Engine.Advance (4);
		Assert.Equal (1.3f, close.liftLeft.transform.position.x, 2);
		Assert.Equal (-1.3f, close.liftRight.transform.position.x, 2);
		ChildAnimationEnterLift children = (ChildAnimationEnterLift)SceneStandIn.Load ("ChildAnimationEnterLift");
		Engine.Advance (4.4f);
		Assert.Equal (1.3f, children.child1.transform.position.y, 2);
		// Only a bound is checked here: at 4.4 s child3 is still below 1, and 1.6 s later it has
		// reached 1.5.
		Assert.True (children.child3.transform.position.y < 1);
		Engine.Advance (1.6f);
		Assert.Equal (1.5f, children.child3.transform.position.y, 2);
	}
}
