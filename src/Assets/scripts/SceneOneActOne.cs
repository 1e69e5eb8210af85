/*
 * First act: two opening lines, then a two-option choice recorded under "lifechip" for
 * SceneOneActTwo to branch on. finish names SceneOneActTwo as the next conversation.
 */
using System.Collections.Generic;
using UnityEngine;

public class SceneOneActOne : Conversation {
	public override void finish() {
		nextStep = "SceneOneActTwo";
	}
	public override void setup() {
		// Reusable copies of the next few messages, so we can deliver them and forget about them safely.
		List<Message> m = new List<Message>();
		m.Add(new Message("We make a great team.",1f));
		m.Add (new Message("All the bugs we found! What the hell do synths in programming do all day do you think?", 1f));
		
		List<string> tmpShort = new List<string>();
		tmpShort.Add ("They program LifeCHIP updates.");
		tmpShort.Add ("Stare at LifePADs.");

		List<string> tmpLong = new List<string> ();
		tmpLong.Add ("They program the LifeCHIP updates.");
		tmpLong.Add ("Stare at their LifePADs.");
		
		List<Message> resp = new List<Message>();
		resp.Add(new Message("Ha. Ya think? They're not very good at it.", 1f));
		resp.Add (new Message("Like lifeless droids!", 1f));
		// Picking index 1 posts "Stare at their LifePADs." and then the reply "Like lifeless
		// droids!".
		Answer a = new Answer(tmpShort, tmpLong, resp);
		// A non-empty name makes AnswerUI record the chosen index.
		a.answerName = "lifechip";
		addMessageAndAnswer(m,a);
	}
}
