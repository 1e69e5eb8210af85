/*
 * Build first destroys every object left from an earlier scene, then creates the new objects and
 * wires each reference the DisplayManager needs. The ConversationManager is created last, with its
 * conversation name set before any frame has run.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// What the Unity scene holds: the three managers, the messenger window and the intro container under a canvas,
// and the prefabs that the DisplayManager hands on, kept under an inactive holder so they never update.
public static class Scene {
	public static void Build(string convoToLoad) {
		Engine.NewScene();
		new GameObject("StateManager").AddComponent<StateManager>();
		GameObject canvas = new GameObject("Canvas");
		GameObject prefabs = new GameObject("Prefabs");
		// Because this holder is inactive, FindObjectsOfType skips the components under it, so
		// Program.Buttons never lists the prefab answer box or intro choice as buttons.
		prefabs.SetActive(false);

		DisplayManager display = new GameObject("DisplayManager").AddComponent<DisplayManager>();
		display.messengerWindow = Child("MessengerWindow", canvas);
		display.introContainer = Child("IntroContainer", canvas);
		display.textPrefab = MessagePrefab("Message", prefabs);
		display.playerMessagePrefab = MessagePrefab("PlayerMessage", prefabs);
		display.chatContainerPrefab = Child("ChatContainer", prefabs);

		AnswerUI answer = Child("AnswerBox", prefabs).AddComponent<AnswerUI>();
		answer.answerText = new List<Text>();
		// Answer1 to Answer4 are stored in this order, and Program.Buttons passes each label's
		// index to returnAnswer.
		for (int i = 1; i <= 4; i++) answer.answerText.Add(Label("Answer" + i, answer.gameObject));
		display.answerPrefab = answer.gameObject;

		IntroUI intro = Child("IntroChoice", prefabs).AddComponent<IntroUI>();
		intro.message = Label("Message", intro.gameObject);
		intro.question1Text = Label("Question1", intro.gameObject);
		intro.question2Text = Label("Question2", intro.gameObject);
		display.introChoicePrefab = intro.gameObject;

		// ConvoToLoad is set here, before the first Engine.Frame, because that frame calls Start,
		// which loads the name.
		new GameObject("ConversationManager").AddComponent<ConversationManager>().ConvoToLoad = convoToLoad;
	}

	static GameObject Child(string name, GameObject parent) {
		GameObject child = new GameObject(name);
		child.transform.SetParent(parent.transform);
		return child;
	}

	/// <summary>
	/// Both message prefabs share this shape, and Program.PrintNew tells them apart by whether the
	/// object's name starts with PlayerMessage.
	/// </summary>
	static GameObject MessagePrefab(string name, GameObject prefabs) {
		MessageUI ui = Child(name, prefabs).AddComponent<MessageUI>();
		ui.textBox = Label("Text", ui.gameObject);
		return ui.gameObject;
	}

	static Text Label(string name, GameObject parent) {
		return Child(name, parent).AddComponent<Text>();
	}
}
