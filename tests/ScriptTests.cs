/*
 * Unit tests of game logic that checks results directly rather than through frames: a conversation
 * keeps its own copies of what it is given, Clone refuses a type it cannot serialize, and choices
 * are stored and read back by name.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The tests share the engine stand-in's one scene, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests {
	[Fact]
	public void AConversationKeepsDeepCopiesOfItsMessagesAndAnswer() {
		var messages = new List<Message> { new Message("Hello", 1f) };
		var answer = new Answer(new List<string> { "Hi" }, new List<string> { "Hi there" }, new List<Message> { new Message("Bye", 1f) });
		var convo = new Conversation();
		convo.addMessageAndAnswer(messages, answer);

		// The originals are changed after adding, so each assert below passes only if the
		// conversation holds copies rather than shared references.
		messages[0].text = "changed";
		answer.answersShort[0] = "changed";
		answer.response[0].text = "changed";

		Interaction copy = convo.interactions[0];
		Assert.Equal("Hello", copy.messages[0].text);
		Assert.Equal("Hi", copy.answer.answersShort[0]);
		Assert.Equal("Hi there", copy.answer.answersLong[0]);
		Assert.Equal("Bye", copy.answer.response[0].text);
	}

	[Fact]
	public void CloneRefusesATypeThatIsNotSerializable() {
		// IntroText1 stands as a type that cannot be serialized; Clone must throw
		// ArgumentException instead of copying it.
		Assert.Throws<System.ArgumentException>(() => ObjectCopier.Clone(new IntroText1()));
	}

	[Fact]
	public void StateManagerKeepsTheLastValueOfEachChoice() {
		// The scene is emptied first so the StateManager added next is the only one that Instance
		// can find.
		Engine.NewScene();
		new GameObject("StateManager").AddComponent<StateManager>();
		StateManager state = StateManager.Instance();

		state.setChoice("lifechip", 0);
		state.setChoice("lifechip", 1);
		// A null name must leave no trace, as getChoice(null) returning -1 below confirms.
		state.setChoice(null, 1);

		Assert.True(state.checkChoice("lifechip", 1));
		Assert.False(state.checkChoice("lifechip", 0));
		Assert.Equal(1, state.getChoice("lifechip"));
		Assert.False(state.checkChoice("unknown", 0));
		Assert.Equal(-1, state.getChoice("unknown"));
		Assert.Equal(-1, state.getChoice(null));
	}
}
