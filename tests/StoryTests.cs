using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The game as the player sets it up, run frame by frame on the stand-in's clock.
public class StoryTests {
	/// <summary>
	/// Only bubbles on active objects, oldest first, so a hidden chat gives an empty list.
	/// </summary>
	static List<MessageUI> Chat() {
		return UnityEngine.Object.FindObjectsOfType<MessageUI>().ToList();
	}

	static List<string> ChatTexts() {
		return Chat().Select(m => m.textBox.text).ToList();
	}

	static List<string> Labels() {
		return Program.Buttons().Select(b => b.label).ToList();
	}

	// Runs frames of a tenth of a second until the condition holds, for at most a minute of game time.
	static void RunUntil(Func<bool> condition) {
		// 600 frames of 0.1 seconds make the minute; the assert after the loop fails the test if
		// time ran out first.
		for (int i = 0; i < 600 && !condition(); i++) Engine.Frame(0.1f);
		Assert.True(condition());
	}

	// Presses a button; the frame after it lets the box that was pressed go.
	static void Press(int button) {
		// Buttons are numbered from 1, as the player prints them, so button 1 is index 0.
		Program.Buttons()[button - 1].press();
		Engine.Frame(0.1f);
	}

	static string IntroText() {
		// Single fails if no intro box, or more than one, is on screen.
		return UnityEngine.Object.FindObjectsOfType<IntroUI>().Single().message.text.Trim();
	}

	[Fact]
	public void SceneOneActOneDeliversMessagesWithPausesThenTakesAnAnswer() {
		Program.Start("SceneOneActOne");
		RunUntil(() => Chat().Count == 1);
		Assert.Equal("We make a great team.", ChatTexts()[0]);
		float first = Time.time;
		RunUntil(() => Chat().Count == 2);
		// At least one second of game time separates the two messages: the pause between
		// deliveries.
		Assert.True(Time.time - first >= 1f);
		Assert.StartsWith("All the bugs we found!", ChatTexts()[1]);
		RunUntil(() => Program.Buttons().Count > 0);
		Assert.Equal(new[] { "They program LifeCHIP updates.", "Stare at LifePADs." }, Labels());

		// Button 2 is "Stare at LifePADs."; its index, 1, is what gets saved under "lifechip".
		Press(2);
		RunUntil(() => Chat().Count == 4);
		// The third bubble is the player's reply, a clone of the PlayerMessage prefab, which the
		// terminal player prints with "> ".
		Assert.Equal("PlayerMessage(Clone)", Chat()[2].gameObject.name);
		Assert.Equal(new[] { "Stare at their LifePADs.", "Like lifeless droids!" }, ChatTexts().Skip(2));
		Assert.Equal(1, StateManager.Instance().getChoice("lifechip"));
	}

	[Fact]
	public void HideChatHoldsDeliveryBackShowChatShowsItAndGoesOnClearChatEmptiesIt() {
		Program.Start("SceneOneActOne");
		RunUntil(() => Chat().Count == 1);
		DisplayManager display = DisplayManager.Instance();

		display.hideChat("february");
		// Hiding a second time must not stop the later showChat from bringing the chat back.
		display.hideChat("february");
		// Five seconds pass while hidden, and still no bubble is on screen.
		for (int i = 0; i < 50; i++) Engine.Frame(0.1f);
		Assert.Empty(Chat());

		display.showChat("february");
		// Straight after showChat, with no frame run, only the already delivered message is back;
		// delivery then goes on.
		Assert.Equal(new[] { "We make a great team." }, ChatTexts());
		RunUntil(() => Chat().Count == 2);

		display.clearChat("february");
		// Destroy takes effect at the end of a frame, so one frame must run before the bubbles are
		// gone.
		Engine.Frame(0.1f);
		Assert.Empty(Chat());
	}

	[Fact]
	public void TheIntroLeadsIntoTheChatWithFebruary() {
		Program.Start("IntroText1");
		// Each of the three intro screens begins with its text, and button 1 moves to the next.
		foreach (string intro in new[] { "You weren’t born.", "WAVETek’s Executive Director", "February.8324 is a Level 5 testing device." }) {
			Assert.StartsWith(intro, IntroText());
			Press(1);
		}
		RunUntil(() => Chat().Count == 1);
		Assert.Equal("We make a great team.", ChatTexts()[0]);
		Assert.False(DisplayManager.Instance().introContainer.activeSelf);
		Assert.True(DisplayManager.Instance().messengerWindow.activeSelf);
	}

	[Fact]
	public void SceneThreeMovesOnToTestConvoTwoWhichLeadsToTheSecondConvo() {
		Program.Start("SceneThree");
		RunUntil(() => Chat().Count == 7);
		Assert.Equal("Thanks to you, the rest of the world will be just as perfect as February.8324.", ChatTexts()[5]);
		Assert.Equal("Win at games dev.", ChatTexts()[6]);
		RunUntil(() => Program.Buttons().Count > 0);
		Press(1);
		RunUntil(() => Program.Buttons().Count > 0);
		Press(1);
		RunUntil(() => ChatTexts().Contains("This is the second conversation."));
	}

	[Theory]
	[InlineData("SceneOneActTwo", "lifechip", 0, "There are over three million lines of code.")]
	[InlineData("SceneOneActTwo", "lifechip", 1, "We're all lifeless too.")]
	[InlineData("SceneOneActThree", "chat", 0, "You’re a testing device. I’m a tester. We don’t have much in common.")]
	[InlineData("SceneOneActThree", "chat", 1, "I will converse with you again in our next testing round.")]
	public void ASavedChoicePicksALaterActsAnswer(string act, string choice, int value, string answer) {
		// The scene is built without running a frame, so the choice is saved before the act's
		// Start runs and picks its answer from it.
		Scene.Build(act);
		StateManager.Instance().setChoice(choice, value);
		Engine.Frame(0f);
		RunUntil(() => Program.Buttons().Count > 0);
		Assert.Equal(new[] { answer }, Labels());
	}

	[Fact]
	public void TestConvoEndsOnAnIntroThatLeadsThroughTestIntroBackToTestConvo() {
		Program.Start("TestConvo");
		RunUntil(() => Program.Buttons().Count > 0);
		Press(1);
		RunUntil(() => Labels().SequenceEqual(new[] { "Okay" }));
		Press(1);
		RunUntil(() => UnityEngine.Object.FindObjectsOfType<IntroUI>().Length > 0);
		Assert.Equal("test dialogue", IntroText());
		Assert.Equal(new[] { "One", "Two" }, Labels());

		// Pressing "Two" shows the next intro text at once, with no frame in between.
		Press(2);
		Assert.Equal("intro narrative", IntroText());
		Press(1);
		// A second copy of the example message shows that TestConvo has started over.
		RunUntil(() => ChatTexts().Count(t => t == "This is an example of a messages.") == 2);
	}

	[Fact]
	public void AnIntroChoiceSavesThePressedOptionAndAnEmptyNextKeyLoadsNothing() {
		Program.Start("SceneOneActOne");
		// An empty next key with the choice name "pick": pressing B saves index 1, and afterward
		// no intro box remains.
		DisplayManager.Instance().displayIntroMessage(new IntroMessage("Pick one.", "", new List<string> { "A", "B" }, "pick"));
		Press(2);
		Assert.Equal(1, StateManager.Instance().getChoice("pick"));
		Assert.Empty(UnityEngine.Object.FindObjectsOfType<IntroUI>());
	}

	[Fact]
	public void AnAnswerBoxShowsAtMostItsFourAnswers() {
		Scene.Build("SceneOneActOne");
		var answers = new List<string> { "1", "2", "3", "4", "5" };
		GameObject box = UnityEngine.Object.Instantiate(DisplayManager.Instance().answerPrefab);
		// Five answers are passed, but only the first four become labels.
		box.GetComponent<AnswerUI>().setAnswers("february", "", answers, new List<Message>(), answers);
		Assert.Equal(new[] { "1", "2", "3", "4" }, Labels());
	}
}
