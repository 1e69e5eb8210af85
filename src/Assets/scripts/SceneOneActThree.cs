/*
 * Five answer-only steps, each with a single option, built by setup when ConversationManager
 * instantiates the class. The first step's option text branches on the choice stored under "chat"
 * by SceneOneActTwo, and both branches give the same reply. No step adds messages, so each option
 * panel follows straight after the previous reply. Every answerName is empty, so nothing is
 * recorded, and finish names SceneTwo as the next conversation.
 */
using System.Collections.Generic;
using UnityEngine;

public class SceneOneActThree : Conversation {
	public override void finish() {
		// Called once all five steps are used up; LoadConversation resolves this string with
		// Type.GetType, so it must match a class name exactly.
		nextStep = "SceneTwo";
	}

	public override void setup() {
		// Reusable copies of the next few messages, so we can deliver them and forget about them safely.
		List<Message> m = new List<Message>();
		// Assigned in one of the branches below, then reused for each later step.
		Answer a;
		// setup runs inside the base constructor. AnswerUI records the chat pick before it sends
		// the replies, and this scene is only created after those replies have been shown, so the
		// choice is already set here.
		if(StateManager.Instance().checkChoice("chat", 0)) {
			List<string> tmpShort = new List<string>();
			tmpShort.Add ("You’re a testing device. I’m a tester. We don’t have much in common.");
			
			List<string> tmpLong = new List<string>();
			tmpLong.Add ("You’re a testing device. I’m a tester. We don’t have much in common.");

			List<Message> resp = new List<Message>();
			resp.Add(new Message("That could be weeks. WEEKS. Testing Devices don’t get to see anyone unless they’re sticking wires in their brains. It’s boring.", 1f));
			a = new Answer(tmpShort, tmpLong, resp);
		} else {
			List<string> tmpShort = new List<string>();
			tmpShort.Add ("I will converse with you again in our next testing round.");
			
			List<string> tmpLong = new List<string>();
			tmpLong.Add ("I will converse with you again in our next testing round.");
			
			List<Message> resp = new List<Message>();
			resp.Add(new Message("That could be weeks. WEEKS. Testing Devices don’t get to see anyone unless they’re sticking wires in their brains. It’s boring.", 1f));
			a = new Answer(tmpShort, tmpLong, resp);
		}

		// An empty name makes AnswerUI skip recording this choice.
		a.answerName = "";
		addMessageAndAnswer(m,a);
		
		m = new List<Message>();
		
		List<string> tmpShort2 = new List<string>();
		tmpShort2.Add ("I’m not here for your entertainment...");
		
		List<string> tmpLong2 = new List<string>();
		tmpLong2.Add ("I’m not here for your entertainment...");
		
		List<Message> resp2 = new List<Message>();
		resp2.Add (new Message("No, you're definitely not. :P", 1f));
		a = new Answer(tmpShort2, tmpLong2, resp2);
		a.answerName = "";
		addMessageAndAnswer(m, a);
		
		m = new List<Message>();
		
		List<string> tmpShort3 = new List<string>();
		tmpShort3.Add("Please don’t message me again unless there is a problem with your software.");
		
		List<string> tmpLong3 = new List<string>();
		tmpLong3.Add("Please don’t message me again unless there is a problem with your software.");
		
		List<Message> resp3 = new List<Message>();
		resp3.Add (new Message("There’s a problem with my software.", 1f));
		a = new Answer(tmpShort3, tmpLong3, resp3);
		a.answerName = "";
		addMessageAndAnswer(m,a);
		
		m = new List<Message>();
		
		List<string> tmpShort4 = new List<string>();
		tmpShort4.Add("We shouldn’t do this, Feb.");
		
		List<string> tmpLong4 = new List<string>();
		tmpLong4.Add("We shouldn’t do this, Feb.");
		
		List<Message> resp4 = new List<Message>();
		resp4.Add (new Message("Why not?", 1f));
		a = new Answer(tmpShort4, tmpLong4, resp4);
		a.answerName = "";
		addMessageAndAnswer(m, a);
		
		m = new List<Message>();
		
		List<string> tmpShort5 = new List<string>();
		tmpShort5.Add("This is not why we're designed for.");
		
		List<string> tmpLong5 = new List<string>();
		tmpLong5.Add("This is not why we're designed for.");
		
		List<Message> resp5 = new List<Message>();
		resp5.Add (new Message("...", 1f));
		a = new Answer(tmpShort5, tmpLong5, resp5);
		a.answerName = "";
		addMessageAndAnswer(m, a);
	}
}
