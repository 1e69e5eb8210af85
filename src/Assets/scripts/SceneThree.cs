/*
 * Six lines followed by an empty Answer: AnswerUI sees no options, moves the conversation on and
 * destroys itself, so the scene plays without input. finish names TestConvoTwo next.
 */
using System.Collections.Generic;
using UnityEngine;

public class SceneThree : Conversation {	
	public override void finish() {
		nextStep = "TestConvoTwo";
	}
	
	public override void setup() {
		List<Message> m = new List<Message>();
		// The int pause 1 converts to 1f.
		m.Add (new Message ("You did the right thing today, Cam.820.", 1));
		m.Add (new Message ("All of WAVETek are very impressed.", 1));
		m.Add (new Message ("February.8324 was our most complicated, realistic simulation.", 1));
		m.Add (new Message ("I was afraid we’d never get to the behaviour modification stage.", 1));
		m.Add (new Message ("We will push the update there first and I need you standing by.", 1));
		m.Add (new Message ("Thanks to you, the rest of the world will be just as perfect as February.8324.", 1));
		addMessageAndAnswer ( m, new Answer() );
	}
}
