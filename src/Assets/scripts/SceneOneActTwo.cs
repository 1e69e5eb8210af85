/*
 * Three steps. The first is answer-only, and its option and reply pause depend on the "lifechip"
 * choice. The second asks a question with a 5-second pause before its single option. The third is
 * a two-option step recorded under "chat" for SceneOneActThree. finish names SceneOneActThree
 * next.
 */
using System.Collections.Generic;
using UnityEngine;

public class SceneOneActTwo : Conversation {
	public override void finish() {
		nextStep = "SceneOneActThree";
	}
	
	public override void setup() {
		// Reusable copies of the next few messages, so we can deliver them and forget about them safely.
		List<Message> m = new List<Message>();
		Answer a;
		// The branch changes only the option text and the reply pause, 2 versus 3 seconds, before
		// the next step's message appears.
		if(StateManager.Instance().checkChoice("lifechip", 0)) {
			List<string> tmpShort = new List<string>();
			tmpShort.Add ("There are over three million lines of code.");
			
			List<string> tmpLong = new List<string>();
			tmpLong.Add ("There are over three million lines of code.");
			
			List<Message> resp = new List<Message>();
			resp.Add(new Message("Wow, moving on.", 2f));
			a = new Answer(tmpShort, tmpLong, resp);
		} else {
			List<string> tmpShort = new List<string>();
			tmpShort.Add("We're all lifeless too.");
			
			List<string> tmpLong = new List<string>();
			tmpLong.Add ("We're all lifeless too.");
			
			List<Message> resp = new List<Message>();
			resp.Add(new Message("Wow, moving on.", 3f));
			a = new Answer(tmpShort, tmpLong, resp);
		}
		a.answerName = "";
		addMessageAndAnswer(m,a);
		
		
		m = new List<Message>();
		// The answer queued behind this line appears no sooner than 5 seconds after it is shown.
		m.Add(new Message("Do you get to go outside?", 5f));
		
		List<string> tmpShort3 = new List<string>();
		tmpShort3.Add ("Sometimes.");
		
		List<string> tmpLong3 = new List<string>();
		tmpLong3.Add ("Sometimes.");
		
		List<Message> resp3 = new List<Message>();
		resp3.Add(new Message("What’s it like?", 4f));
		a = new Answer(tmpShort3, tmpLong3, resp3);
		a.answerName = "";
		addMessageAndAnswer(m,a);
		m = new List<Message>();
		
		List<string> tmpShort4 = new List<string>();
		tmpShort4.Add("I think it's time we stop the chit-chat.");
		tmpShort4.Add("It's nice.");
		
		List<string> tmpLong4 = new List<string>();
		tmpLong4.Add("This has been nice, Feb, but I don't think we should keep messaging.");
		tmpLong4.Add("Pleasant.");
		
		List<Message> resp4 = new List<Message>();
		resp4.Add(new Message("What? Why not?", 7f));
		resp4.Add(new Message("Any other words you got in there, Cam?", 2f));
		// Index 0 posts "This has been nice, Feb, ..." then "What? Why not?", holding the next
		// item back 7 seconds; index 1 holds it back 2.
		a = new Answer(tmpShort4, tmpLong4, resp4);
		a.answerName = "chat";
		addMessageAndAnswer(m,a);
	}
}
