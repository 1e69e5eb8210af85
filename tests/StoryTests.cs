using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The game as the player sets it up, run frame by frame on the stand-in's clock.
public class StoryTests {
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
		for (int i = 0; i < 600 && !condition(); i++) Engine.Frame(0.1f);
		Assert.True(condition());
	}

	static void Press(int button) {
		Program.Buttons()[button - 1].press();
	}

	[Fact]
	public void SceneOneActOneDeliversMessagesWithPausesThenTakesAnAnswer() {
		Program.Start("SceneOneActOne");
		RunUntil(() => Chat().Count == 1);
		Assert.Equal("We make a great team.", ChatTexts()[0]);
		float first = Time.time;
		RunUntil(() => Chat().Count == 2);
		Assert.True(Time.time - first >= 1f);
		Assert.StartsWith("All the bugs we found!", ChatTexts()[1]);
		RunUntil(() => Program.Buttons().Count > 0);
		Assert.Equal(new[] { "They program LifeCHIP updates.", "Stare at LifePADs." }, Labels());

		Press(2);
		RunUntil(() => Chat().Count == 4);
		Assert.Equal("PlayerMessage(Clone)", Chat()[2].gameObject.name);
		Assert.Equal(new[] { "Stare at their LifePADs.", "Like lifeless droids!" }, ChatTexts().Skip(2));
		Assert.Equal(1, StateManager.Instance().getChoice("lifechip"));
	}

	[Fact]
	public void HideChatHoldsDeliveryBackShowChatShowsItClearChatEmptiesIt() {
		Program.Start("SceneOneActOne");
		RunUntil(() => Chat().Count == 1);
		DisplayManager display = DisplayManager.Instance();

		display.hideChat("february");
		for (int i = 0; i < 50; i++) Engine.Frame(0.1f);
		Assert.Empty(Chat());

		display.showChat("february");
		Assert.Equal(new[] { "We make a great team." }, ChatTexts());

		display.clearChat("february");
		Engine.Frame(0.1f);
		Assert.Empty(Chat());
	}
}
