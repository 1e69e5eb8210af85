/*
 * Same two-step sample as TestConvo with a different first line: a four-option choice under
 * "test", then a single-option one under "test2". finish names TheSecondConvo, which
 * ConversationManager resolves with Type.GetType, so it must be an exact class name.
 */
using System.Collections.Generic;
using UnityEngine;

public class TestConvoTwo : Conversation {

	public override void finish() {
		nextStep = "TheSecondConvo";
	}

	public override void setup() {
		List<Message> m = new List<Message>();
		m.Add(new Message("Win at games dev.", 1f));
		m.Add (new Message("Use \n to force a break line", 1f));
		m.Add (new Message ("You can space out long messages like this so that it's easier to manage Lorem ipsum dolor sit amet, consectetur adipiscing elit. Maecenas tristique diam vitae nunc dignissim egestas. Vestibulum hendrerit lacinia enim, id maximus justo vehicula eget. ", 1f));
		List<string> tmpShort = new List<string>();
		tmpShort.Add ("Answer 1");
		tmpShort.Add ("Answer 2");
		tmpShort.Add ("Answer 3");
		tmpShort.Add ("Answer 4");
		
		List<string> tmpLong = new List<string>();
		tmpLong.Add("Full narrative text deliver 1");
		tmpLong.Add("Full narrative text deliver 2");
		tmpLong.Add("Full narrative text deliver 3");
		tmpLong.Add("Full narrative text deliver 4");
		
		List<Message> resp = new List<Message>();
		resp.Add(new Message("Response 1", 1f));
		resp.Add(new Message("Response 2", 1f));
		resp.Add(new Message("Response 3", 1f));
		resp.Add(new Message("Response 4", 1f));
		// Replies and long texts line up by index with the four options; for example, option 2
		// posts "Full narrative text deliver 2" then "Response 2".
		Answer a = new Answer(tmpShort, tmpLong, resp);
		a.answerName = "test";
		addMessageAndAnswer(m,a);

		
		m = new List<Message>();
		m.Add(new Message("This is another message and answer combo.", 1f));
		
		List<string> tmpShort3 = new List<string>();
		tmpShort3.Add ("Okay");
		
		List<string> tmpLong3 = new List<string>();
		tmpLong3.Add("Full narrative text deliver 1");
		
		List<Message> resp3 = new List<Message>();
		resp3.Add(new Message("Weeew", 1f));
		a = new Answer(tmpShort3, tmpLong3, resp3);
		// Uses the same key as TestConvo's second step, so both record their pick under "test2".
		a.answerName = "test2";
		addMessageAndAnswer(m,a);
	}
}
