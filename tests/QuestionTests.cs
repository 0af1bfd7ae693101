using UnityEngine;
using Xunit;

public class QuestionTests {

	public QuestionTests ()
	{
		Engine.Reset ();
	}

	[Theory]
	[InlineData ("OptionChoose", "EnterLiftWrong", "EnterLiftCorrect")]
	[InlineData ("ChooseOption", "WhenToEnterLiftWrong", "WhenToEnterLiftCorrect")]
	[InlineData ("OptionScreen", "LightGoesOffWrong", "LightGoesOffCorrect")]
	[InlineData ("OptionSelect", "DoorClosedYouLeftWrong", "DoorClosedYouLeftCorrect")]
	[InlineData ("Choice", "GetOutOfLiftWrong", "GetOutOfLiftCorrect")]
	public void NarrationPlaysThenEachAnswerLoadsItsScene (string question, string wrong, string right)
	{
		SceneStandIn.Load (question);
		Engine.Advance (1);
		// The narration sound is logged at 0.00, during Start, before the first frame.
		Assert.Contains ("0.00 TextSound played", Engine.log);
		SceneStandIn.Click ("Tap1");
		Assert.Equal (wrong, Engine.loadedScene);
		// Load sets loadedScene back to null, so the next assert sees only Tap2's load. The tap is
		// handled before the reloaded script's Start runs.
		SceneStandIn.Load (question);
		SceneStandIn.Click ("Tap2");
		Assert.Equal (right, Engine.loadedScene);
	}

	[Fact]
	public void TheTwoAnswersPulse ()
	{
		OptionButtonBlink blink = (OptionButtonBlink)SceneStandIn.Load ("OptionButtonBlink");
		Engine.Advance (2.11f);
		Assert.Equal (1.2f, blink.button1.transform.localScale.x, 2);
		Assert.Equal (1.2f, blink.button2.transform.localScale.x, 2);
		Engine.Advance (2);
		Assert.Equal (1f, blink.button1.transform.localScale.x, 2);
		Assert.Equal (1f, blink.button2.transform.localScale.x, 2);
	}

	[Theory]
	[InlineData ("BackToOption", "LightGoesOffOption")]
	[InlineData ("OptionWrong", "HowToEnterInLift")]
	[InlineData ("WrongOptionSelect", "WhenToEnterLiftOptions")]
	[InlineData ("WrongOption", "DoorClosedYouLeftOption")]
	[InlineData ("Wrongopt", "GetOutOfLiftOptions")]
	public void WrongAnswerSoundsThenLeadsBackAfterThreeSeconds (string wrongAnswer, string question)
	{
		SceneStandIn.Load (wrongAnswer);
		// 2.99 and then 0.01 pin the return to exactly 3.00.
		Engine.Advance (2.99f);
		Assert.Contains ("0.00 WrongSound played", Engine.log);
		Assert.Null (Engine.loadedScene);
		Engine.Advance (0.01f);
		Assert.Equal (question, Engine.loadedScene);
	}
}
