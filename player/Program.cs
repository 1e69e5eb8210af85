using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

// The terminal player: sets up the scene, runs Unity's frames in real time, prints what appears on screen,
// and turns a typed button number into the click that the button passes on.
public static class Program {
	// The longest pauseForSecondsAfter that a message asks for (SceneOneActTwo's "What? Why not?").
	const float longestPause = 7f;
	static readonly HashSet<MonoBehaviour> shown = new HashSet<MonoBehaviour>();

	public static void Main(string[] args) {
		Start(args.Length > 0 ? args[0] : "IntroText1");
		var clock = Stopwatch.StartNew();
		float lastNew = Time.time;
		while (true) {
			Thread.Sleep(20);
			Engine.Frame((float)clock.Elapsed.TotalSeconds);
			clock.Restart();
			if (PrintNew()) lastNew = Time.time;
			List<(string label, Action press)> buttons = Buttons();
			if (buttons.Count > 0) {
				if (!Press(buttons)) return;
				clock.Restart();
				lastNew = Time.time;
			} else if (Time.time - lastNew > longestPause) {
				return;
			}
		}
	}

	// Unity's first frame calls ConversationManager.Start, which loads the name as a conversation;
	// for an intro text the scene's intro trigger then calls loadIntroText.
	public static void Start(string name) {
		Scene.Build(name);
		Engine.Frame(0f);
		if (typeof(IntroText).IsAssignableFrom(typeof(IntroText).Assembly.GetType(name))) {
			ConversationManager.Instance().loadIntroText();
		}
	}

	// The buttons on screen, in the order they are numbered: each answer box's labels, then each intro choice's.
	// A label left empty is no button.
	public static List<(string label, Action press)> Buttons() {
		var buttons = new List<(string label, Action press)>();
		foreach (AnswerUI ui in UnityEngine.Object.FindObjectsOfType<AnswerUI>()) {
			for (int i = 0; i < ui.answerText.Count; i++) AddButton(buttons, ui.answerText[i], ui.returnAnswer, i);
		}
		foreach (IntroUI ui in UnityEngine.Object.FindObjectsOfType<IntroUI>()) {
			AddButton(buttons, ui.question1Text, ui.returnAnswer, 0);
			AddButton(buttons, ui.question2Text, ui.returnAnswer, 1);
		}
		return buttons;
	}

	static void AddButton(List<(string label, Action press)> buttons, Text label, Action<int> returnAnswer, int answer) {
		if (label.text != "") buttons.Add((label.text, () => returnAnswer(answer)));
	}

	// Prints the messages, the intro text and the buttons that have newly appeared; says whether anything did.
	static bool PrintNew() {
		List<MonoBehaviour> fresh = UnityEngine.Object.FindObjectsOfType<MonoBehaviour>()
			.Where(b => (b is MessageUI || b is IntroUI || b is AnswerUI) && shown.Add(b)).ToList();
		foreach (MonoBehaviour b in fresh) {
			if (b is MessageUI message) Console.WriteLine((b.gameObject.name.StartsWith("PlayerMessage") ? "> " : "< ") + message.textBox.text);
			if (b is IntroUI intro) Console.WriteLine(Environment.NewLine + intro.message.text.Trim() + Environment.NewLine);
		}
		if (fresh.Any(b => !(b is MessageUI))) {
			List<(string label, Action press)> buttons = Buttons();
			for (int i = 0; i < buttons.Count; i++) Console.WriteLine("  [" + (i + 1) + "] " + buttons[i].label);
		}
		return fresh.Count > 0;
	}

	// Reads lines until one names a button, then presses it; false at the end of input.
	static bool Press(List<(string label, Action press)> buttons) {
		while (true) {
			Console.Write("Press 1-" + buttons.Count + ": ");
			string line = Console.ReadLine();
			if (line == null) return false;
			if (Console.IsInputRedirected) Console.WriteLine(line);
			if (int.TryParse(line.Trim(), out int n) && n >= 1 && n <= buttons.Count) {
				try {
					buttons[n - 1].press();
				} catch (Exception e) {
					UnityEngine.Debug.LogError(e);
				}
				return true;
			}
			Console.WriteLine("No button " + line.Trim() + ".");
		}
	}
}
