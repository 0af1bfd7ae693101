using UnityEngine;
using Xunit;

public class QuestionTests {

	public QuestionTests ()
	{
		Engine.Reset ();
	}

	[Fact]
	public void RightAnswerLoadsTheCorrectScene ()
	{
		OptionChoose question = new GameObject ("OptionChoose").AddComponent<OptionChoose> ();
		question.TextSound = new GameObject ("TextSound").AddComponent<AudioSource> ();
		question.background = new GameObject ("background").AddComponent<AudioSource> ();
		Engine.Advance (0);
		Assert.True (question.TextSound.isPlaying);
		question.gameObject.SendMessage ("Tap2");
		Assert.Equal ("EnterLiftCorrect", Engine.loadedScene);
	}
}
