/*
 * Defines a conversation of two messages and one answer labelled Okay, whose reply is "The end.";
 * finish sets nextStep empty.
 */
using System.Collections.Generic;
using UnityEngine;

public class TheSecondConvo : Conversation {

	public override void finish() {
		nextStep = "";
	}

	public override void setup() {
		List<Message> m = new List<Message>();
		m.Add(new Message("This is the second conversation.", 1f));
		m.Add (new Message("It is the last one for now.", 1f));
		List<string> tmpShort = new List<string>();
		tmpShort.Add ("Okay");

		List<string> tmpLong = new List<string>();
		tmpLong.Add("Full narrative text deliver 1");

		List<Message> resp = new List<Message>();
		resp.Add(new Message("The end.", 1f));
		Answer a = new Answer(tmpShort, tmpLong, resp);
		a.answerName = "";
		addMessageAndAnswer(m,a);
	}
}
